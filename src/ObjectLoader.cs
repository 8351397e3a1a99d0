using UnityEngine;

public class ObjectLoader
{
    /// <summary>
    /// Puts a copy of the asset at path into the scene; null when there is no such asset.
    /// </summary>
    public static GameObject LoadGameObject(string path)
    {
        GameObject prefab = Resources.Load<GameObject>(path);
        if (prefab == null)
            return null;
        return Object.Instantiate(prefab);
    }
}
