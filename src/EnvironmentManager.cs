using UnityEngine;

/// <summary>
/// Finds the environment pieces in the scene by tag; releasing destroys them.
/// </summary>
public class EnvironmentManager : Singleton<EnvironmentManager>
{
    public const string TAG = "Environment";

    public void ReleaseEnvironment()
    {
        foreach (GameObject obj in GameObject.FindGameObjectsWithTag(TAG))
            Object.Destroy(obj);
    }
}
