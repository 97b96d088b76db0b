// Stand-in for the Unity engine (UnityEngine), which can't run here. It holds only the members that
// the game scripts call, each doing its plain work, and the engine's frame (Engine.RunFrame).
// Nothing is rendered: meshes, materials and renderers only keep what the scripts set on them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
    public enum HideFlags {
        DontSave = 52,
    }

    public class Object {
        public string name { get; set; }
        public HideFlags hideFlags { get; set; }

        /// <summary>
        /// The body is empty, so nothing is kept alive here, whereas Unity keeps the target across
        /// scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) {
        }
    }

    public class ScriptableObject : Object {
        public static T CreateInstance<T>() where T : ScriptableObject {
            return Activator.CreateInstance<T>();
        }
    }

    public class Component : Object {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public T GetComponent<T>() {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component {
        public Transform parent { get; set; }
    }

    public class MonoBehaviour : Component {
    }

    public sealed class GameObject : Object {
        private static readonly List<GameObject> sAll = new List<GameObject>();
        private readonly List<Component> mComponents = new List<Component>();
        private bool mActive = true;

        public GameObject(string name) {
            this.name = name;
            transform = AddComponent<Transform>();
            sAll.Add(this);
        }

        public Transform transform { get; private set; }

        public bool activeInHierarchy {
            get { return mActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value) {
            mActive = value;
        }

        public T AddComponent<T>() where T : Component {
            T component = Activator.CreateInstance<T>();
            component.gameObject = this;
            mComponents.Add(component);
            Engine.Call(component, "Awake");
            return component;
        }

        public T GetComponent<T>() {
            foreach (Component component in mComponents) {
                if (component is T found) {
                    return found;
                }
            }
            return default(T);
        }

        public static GameObject Find(string name) {
            return sAll.Find(go => go.name == name && go.activeInHierarchy);
        }

        internal static Component[] ActiveComponents() {
            List<Component> components = new List<Component>();
            foreach (GameObject go in sAll.ToArray()) {
                if (go.activeInHierarchy) {
                    components.AddRange(go.mComponents);
                }
            }
            return components.ToArray();
        }
    }

    /// <summary>The engine's frame, which Unity runs by itself.</summary>
    public static class Engine {
        /// <summary>
        /// Only Update and LateUpdate are sent. Unity also calls Start once before a script's first
        /// Update, and that never happens here.
        /// </summary>
        public static void RunFrame(float step) {
            Time.time += step;
            Component[] components = GameObject.ActiveComponents();
            foreach (Component component in components) {
                Call(component, "Update");
            }
            foreach (Component component in components) {
                Call(component, "LateUpdate");
            }
        }

        internal static void Call(Component component, string message) {
            MethodInfo method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null) {
                method.Invoke(component, null);
            }
        }
    }

    public static class Time {
        public static float time { get; internal set; }
    }

    public static class Debug {
        public static void LogError(object message) {
            Console.Error.WriteLine(message);
        }
    }

    public static class Application {
        /// <summary>
        /// This returns the bare local application data folder, whereas Unity adds company and
        /// product folders on desktop platforms.
        /// </summary>
        public static string persistentDataPath {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData); }
        }
    }

    public class Renderer : Component {
        public Material sharedMaterial { get; set; }
        /// <summary>
        /// In Unity, reading `material` makes a per-renderer copy of the shared material. Here it
        /// returns the shared one itself.
        /// </summary>
        public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
    }

    public class MeshRenderer : Renderer {
    }

    public class MeshFilter : Component {
        public Mesh mesh { get; set; }
    }

    public class Material : Object {
        private readonly Dictionary<string, Vector2> mOffsets = new Dictionary<string, Vector2>();

        public void SetTextureOffset(string name, Vector2 offset) {
            mOffsets[name] = offset;
        }

        public Vector2 GetTextureOffset(string name) {
            Vector2 offset;
            mOffsets.TryGetValue(name, out offset);
            return offset;
        }
    }

    public class Mesh : Object {
        /// <summary>
        /// These arrays are stored and returned as given. Unity copies them, and when triangles are
        /// set it reports indices beyond the vertex count, which this stub does not check.
        /// </summary>
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Vector3[] normals { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];
        public int vertexCount { get { return vertices.Length; } }

        public void Clear() {
            vertices = new Vector3[0];
            uv = new Vector2[0];
            normals = new Vector3[0];
            triangles = new int[0];
        }

        public void MarkDynamic() {
        }

        public void RecalculateBounds() {
        }
    }

    public struct Vector2 {
        public float x, y;

        public Vector2(float x, float y) {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3 {
        public float x, y, z;

        public Vector3(float x, float y, float z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Vector4 {
        public float x, y, z, w;

        public Vector4(float x, float y, float z, float w) {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }
    }

    public struct Rect {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height) {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }
}
