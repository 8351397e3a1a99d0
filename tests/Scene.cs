using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene and one clock for the whole run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Scene
{
    public static void Start()
    {
        new GameObject("GameInterface").AddComponent<GameInterface>();
    }

    public static GameObject Tagged(string tag)
    {
        return new GameObject(tag) { tag = tag };
    }

    public static bool Holds(GameObject obj)
    {
        return Object.FindObjectsOfType<GameObject>(true).Contains(obj);
    }
}
