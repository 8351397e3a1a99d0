using UnityEngine;

/// <summary>
/// Finds the road sections in the scene by tag; hiding keeps them in the scene.
/// </summary>
public class CreateSectionManager : Singleton<CreateSectionManager>
{
    public const string TAG = "Road";

    public void HideSectionRoad()
    {
        foreach (GameObject obj in GameObject.FindGameObjectsWithTag(TAG))
            obj.SetActive(false);
    }
}
