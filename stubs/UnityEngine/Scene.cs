// Stand-in for the Unity engine: transforms, rendering data, physics picking, animators and the attributes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform up;
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;

        public Transform parent
        {
            get { return up; }
            // Local position and rotation are kept, so reparenting moves the object in the world,
            // unlike Unity, whose parent setter keeps the world pose.
            set { if (up != null) up.children.Remove(this); up = value; if (value != null) value.children.Add(this); }
        }
        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }

        public Vector3 position
        {
            // There is no scale, so a parent's scale never enters the world position as it does in
            // Unity.
            get { return up == null ? localPosition : up.position + up.rotation * localPosition; }
            set { localPosition = up == null ? value : Inverse(up.rotation) * (value - up.position); }
        }

        public Quaternion rotation
        {
            get { return up == null ? localRotation : up.rotation * localRotation; }
            set { localRotation = up == null ? value : Inverse(up.rotation) * value; }
        }

        public Vector3 forward { get { return rotation * Vector3.forward; } }

        static Quaternion Inverse(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }

        public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            var q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }

        public void LookAt(Vector3 worldPosition) { rotation = Quaternion.LookRotation(worldPosition - position); }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta = new Vector2(100, 30);
        /// <summary>
        /// Anchors are ignored and the pivot is taken as the centre, so the size is sizeDelta
        /// alone.
        /// </summary>
        public Rect rect { get { return new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y); } }
    }

    public class Shader : Object
    {
        /// <summary>
        /// Any name gives a shader, unlike Unity, which returns null for a shader it cannot find.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Shader shader;
        public Material(Shader shader) { this.shader = shader; name = shader == null ? "" : shader.name; }
        public Material(Material source) { name = source.name; color = source.color; shader = source.shader; }
        public Material(string name, Color color) { this.name = name; this.color = color; }
        public void Lerp(Material start, Material end, float t)
        {
            color = new Color(Mathf.Lerp(start.color.r, end.color.r, t), Mathf.Lerp(start.color.g, end.color.g, t),
                Mathf.Lerp(start.color.b, end.color.b, t), Mathf.Lerp(start.color.a, end.color.a, t));
        }
        public bool SetPass(int pass) { return true; }
        public override string ToString() { return name; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material shared;
        bool own;
        public Material sharedMaterial { get { return shared; } set { shared = value; own = false; } }
        /// <summary>As Unity: reading it gives the renderer its own copy, named "… (Instance)".</summary>
        public Material material
        {
            get
            {
                if (shared != null && !own) { shared = new Material(shared) { name = shared.name + " (Instance)" }; own = true; }
                return shared;
            }
            set { shared = value; own = false; }
        }
    }

    public class MeshRenderer : Renderer { }

    public class Mesh : Object
    {
        public Vector3[] normals = new Vector3[0];
        readonly List<int[]> submeshes = new List<int[]>();
        public int subMeshCount { get { return submeshes.Count; } }
        public int[] GetTriangles(int submesh) { return (int[])submeshes[submesh].Clone(); }
        public void SetTriangles(int[] triangles, int submesh)
        {
            while (submeshes.Count <= submesh) submeshes.Add(new int[0]);
            submeshes[submesh] = (int[])triangles.Clone();
        }
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh;
        Mesh own;
        public Mesh mesh
        {
            get
            {
                if (own == null && sharedMesh != null)
                {
                    own = new Mesh { name = sharedMesh.name + " Instance", normals = (Vector3[])sharedMesh.normals.Clone() };
                    for (int i = 0; i < sharedMesh.subMeshCount; i++) own.SetTriangles(sharedMesh.GetTriangles(i), i);
                    sharedMesh = own;
                }
                return own;
            }
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class MeshCollider : Collider { }
    public class BoxCollider : Collider { }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public Transform transform { get { return collider == null ? null : collider.transform; } }
    }

    public static class Physics
    {
        /// <summary>Hits what the host says is under the pointer, when it is active with an enabled collider.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = new RaycastHit();
            var target = EngineHost.PointerTarget;
            // The ray is ignored, unlike Unity, which casts along it; the hit carries only the
            // collider.
            if (!target || !target.activeInHierarchy) return false;
            var col = target.GetComponent<Collider>();
            if (col == null || !col.enabled) return false;
            hit.collider = col;
            return true;
        }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5;

        /// <summary>The active camera on "Main Camera", else the first active camera.</summary>
        public static Camera main
        {
            get
            {
                Camera first = null;
                foreach (var o in EngineHost.Objects)
                {
                    var cam = o.GetComponent<Camera>();
                    if (cam == null || !o.activeInHierarchy || !cam.enabled) continue;
                    if (o.name == "Main Camera") return cam;
                    if (first == null) first = cam;
                }
                return first;
            }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            // There is no projection: the screen point is added to the camera's position as world
            // units, unlike Unity.
            return new Ray(transform.position + (Vector3)new Vector2(position.x, position.y), transform.forward);
        }
    }

    /// <summary>Nothing is drawn: GL keeps the lines of the frame just drawn, for the host to read.</summary>
    public static class GL
    {
        public const int LINES = 1;
        public struct DrawnLine { public Vector3 from, to; public UnityEngine.Color color; }
        public static readonly List<DrawnLine> lines = new List<DrawnLine>();
        static readonly List<Vector3> vertices = new List<Vector3>();
        static UnityEngine.Color current = UnityEngine.Color.white;

        public static void PushMatrix() { }
        public static void PopMatrix() { }
        public static void LoadPixelMatrix() { }
        public static void Viewport(Rect r) { }
        /// <summary>
        /// The mode is ignored: every two vertices make a line, whatever mode was begun.
        /// </summary>
        public static void Begin(int mode) { vertices.Clear(); }
        public static void Color(UnityEngine.Color c) { current = c; }
        public static void Vertex3(float x, float y, float z) { Vertex(new Vector3(x, y, z)); }
        public static void Vertex(Vector3 v)
        {
            vertices.Add(v);
            if (vertices.Count % 2 == 0) lines.Add(new DrawnLine { from = vertices[vertices.Count - 2], to = v, color = current });
        }
        public static void End() { vertices.Clear(); }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        /// <summary>
        /// Any name is stored, unlike Unity, which only warns for a parameter its controller lacks.
        /// </summary>
        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { bool v; return bools.TryGetValue(name, out v) && v; }
        public IDictionary<string, bool> parameters { get { return bools; } }
    }

    public class CanvasGroup : Component
    {
        public float alpha = 1;
        public bool interactable = true;
        public bool blocksRaycasts = true;
    }

    public class Sprite : Object { }
    public class Font : Object { }
    public class AudioSource : Behaviour { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute { public RequireComponent(Type type) { } }

    [AttributeUsage(AttributeTargets.Class)]
    public class ExecuteInEditMode : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
}
