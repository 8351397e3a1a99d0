using UnityEngine;

/// <summary>
/// Finds the monsters in the scene by tag; hiding keeps them in the scene.
/// </summary>
public class MonsterManager : Singleton<MonsterManager>
{
    public const string TAG = "Monster";

    public void HideMonster()
    {
        foreach (GameObject obj in GameObject.FindGameObjectsWithTag(TAG))
            obj.SetActive(false);
    }
}
