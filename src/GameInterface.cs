using System.Collections;
using UnityEngine;

public delegate IEnumerator MonoCoroutine(ParamTable pt);

/// <summary>
/// The game's object in the scene: it runs the coroutines of the classes that are no
/// MonoBehaviour.
/// </summary>
public class GameInterface : MonoBehaviour
{
    static GameInterface mInstance = null;

    public static GameInterface Instance
    {
        get { return mInstance; }
    }

    void Awake()
    {
        mInstance = this;
    }

    public void DoCoroutine(MonoCoroutine co, ParamTable pt)
    {
        StartCoroutine(co(pt));
    }

    public void OnLevelGoingUnload()
    {
        GameStateManager.Instance.pCurrentGS.GameStateGoingUnload();
        Resources.UnloadUnusedAssets();
    }
}
