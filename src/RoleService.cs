using UnityEngine;

/// <summary>
/// Finds the roles in the scene by tag; clearing destroys them.
/// </summary>
public class RoleService : Singleton<RoleService>
{
    public const string TAG = "Role";

    public void ClearRole()
    {
        foreach (GameObject obj in GameObject.FindGameObjectsWithTag(TAG))
            Object.Destroy(obj);
    }
}
