// A plain stand-in for the Unity engine, so that the game's scripts build and run outside Unity. It
// holds only the members that the game calls: one scene of GameObjects, coroutines stepped by
// PlayerLoop.Step, and assets loaded from the Resources folder beside the running program.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3 { public float x, y, z; }

    public struct Quaternion { public float x, y, z, w; }

    public class Object
    {
        public string name { get; set; }

        public static GameObject Instantiate(GameObject original)
        {
            GameObject copy = new GameObject(original.name + "(Clone)");
            copy.tag = original.tag;
            copy.SetActive(original.activeSelf);
            return copy;
        }

        public static void Destroy(Object obj) { GameObject.sScene.Remove(obj as GameObject); }

        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object
        {
            return GameObject.sScene.Where(g => includeInactive || g.activeSelf)
                .SelectMany(g => g.mComponents.Prepend<Object>(g)).OfType<T>().ToArray();
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> sScene = new List<GameObject>();
        internal readonly List<Component> mComponents = new List<Component>();

        public GameObject(string name) : this(name, true) { }

        // A prefab is an asset: it is not placed in the scene.
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            if (inScene)
                sScene.Add(this);
        }

        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            mComponents.Add(component);
            MethodInfo awake = typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (awake != null)
                awake.Invoke(component, null);
            return component;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return sScene.Where(g => g.activeSelf && g.tag == tag).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        public Coroutine StartCoroutine(IEnumerator routine) { return Coroutine.Start(routine); }
    }

    public class ScriptableObject : Object { }

    public class TextAsset : Object
    {
        public TextAsset(string text) { this.text = text; }
        public string text { get; }
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float mSeconds;
        public WaitForSeconds(float seconds) { mSeconds = seconds; }
    }

    public class Coroutine : YieldInstruction
    {
        static readonly List<Coroutine> sRunning = new List<Coroutine>();
        readonly IEnumerator mRoutine;
        int mYieldFrame;
        float mResumeTime;

        Coroutine(IEnumerator routine) { mRoutine = routine; }

        // Runs to the first yield at once; the rest is resumed by PlayerLoop.Step.
        internal static Coroutine Start(IEnumerator routine)
        {
            Coroutine co = new Coroutine(routine);
            if (co.Resume())
                sRunning.Add(co);
            return co;
        }

        // Any yield waits at least for the next frame; WaitForSeconds also for the engine's clock.
        bool Resume()
        {
            if (!mRoutine.MoveNext())
                return false;
            WaitForSeconds wait = mRoutine.Current as WaitForSeconds;
            mYieldFrame = Time.frameCount;
            mResumeTime = Time.time + (wait == null ? 0f : wait.mSeconds);
            return true;
        }

        internal static void ResumeDue()
        {
            foreach (Coroutine co in sRunning.ToArray())
                if (Time.frameCount > co.mYieldFrame && Time.time >= co.mResumeTime && !co.Resume())
                    sRunning.Remove(co);
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    // The engine's player loop: each call is one frame, which advances the clock by deltaTime.
    public static class PlayerLoop
    {
        public static void Step(float deltaTime)
        {
            Time.time += deltaTime;
            Time.frameCount++;
            Coroutine.ResumeDue();
        }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> sLoaded = new Dictionary<string, Object>();

        // Finds the file at path, without its extension, under the Resources folder beside the
        // program: a .prefab gives a GameObject, an .asset a ScriptableObject, any other a TextAsset.
        public static T Load<T>(string path) where T : Object
        {
            Object asset;
            if (!sLoaded.TryGetValue(path, out asset))
            {
                string full = Path.Combine(AppContext.BaseDirectory, "Resources", path);
                string dir = Path.GetDirectoryName(full);
                string file = path.Length > 0 && Directory.Exists(dir)
                    ? Directory.GetFiles(dir, Path.GetFileName(full) + ".*").FirstOrDefault() : null;
                if (file == null)
                    return null;
                string name = Path.GetFileNameWithoutExtension(file);
                switch (Path.GetExtension(file))
                {
                    case ".prefab": asset = new GameObject(name, false); break;
                    case ".asset": asset = new ScriptableObject { name = name }; break;
                    default: asset = new TextAsset(File.ReadAllText(file)) { name = name }; break;
                }
                sLoaded[path] = asset;
            }
            return asset as T;
        }

        public static void UnloadUnusedAssets() { sLoaded.Clear(); }
    }

    public static class Application
    {
        public static string persistentDataPath
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData); }
        }
    }
}
