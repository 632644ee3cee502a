// A stand-in for the Unity engine, not Unity: only the members that the scripts and the example use.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector2(float x, float y);

    public record struct Vector3(float x, float y, float z);

    public struct Quaternion { }

    public class Transform { public Vector3 position; public Quaternion rotation; }

    /// <summary>
    /// Writable here and advanced by the caller; in Unity these are read-only and set by the
    /// engine.
    /// </summary>
    public static class Time { public static float time, deltaTime; }

    public static class Random
    {
        static System.Random generator = new System.Random();
        public static int Range(int min, int max) => generator.Next(min, max);
        public static float Range(float min, float max) => min + (max - min) * generator.Next(1000001) / 1000000f;
    }

    public class GameObject
    {
        public static List<GameObject> scene = new List<GameObject>();
        public string name;
        public bool activeSelf = true;
        public Transform transform = new Transform();
        internal List<Component> components = new List<Component>();

        public GameObject() { scene.Add(this); }
        public void SetActive(bool value) { activeSelf = value; }
        public T AddComponent<T>() where T : Component, new() { T c = new T { gameObject = this }; components.Add(c); return c; }

        // Calls the method, private ones too, on each component, as the engine does.
        public void SendMessage(string methodName)
        {
            foreach (Component c in components.ToArray())
                c.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Unlike Unity's Instantiate, which clones the original with its components, this makes an
        /// empty object with only the name and the given transform.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
            new GameObject { name = original.name + "(Clone)", transform = new Transform { position = position, rotation = rotation } };
    }

    public class Material { public Vector2 mainTextureOffset; }

    public class Renderer : Component { public Material material = new Material(); }
}

namespace UnityEngine.UI { public class Text { } }

namespace UnityEngine.SceneManagement { public class SceneManager { } }

namespace TMPro { public class TextMeshProUGUI { } }
