// Stand-in for what renders, sounds or animates in Unity: these keep their values and draw or play
// nothing. GUI.Label keeps its text for the host to print.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        public Shader shader;
        public Color color = Color.white;
        public Texture mainTexture;
        public Material(Shader s) { shader = s; }
        public Material(Material m) { shader = m.shader; color = m.color; mainTexture = m.mainTexture; }
        public Material() { }
        public void SetColor(string n, Color c) { if (n == "_Color") color = c; properties[n] = c; }
        public Color GetColor(string n) => n == "_Color" ? color : properties.TryGetValue(n, out var v) ? (Color)v : Color.white;
        public void SetFloat(string n, float f) => properties[n] = f;
        public float GetFloat(string n) => properties.TryGetValue(n, out var v) ? (float)v : 0f;
        public void SetTexture(string n, Texture t) => properties[n] = t;
        public void SetVector(string n, Vector4 v) => properties[n] = v;
        public Vector4 GetVector(string n) => properties.TryGetValue(n, out var v) ? (Vector4)v : default;
        public bool HasProperty(string n) => true;
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public enum TextureFormat { RGBA32 = 4, RGB24 = 3, ARGB32 = 5 }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }
        /// <summary>Reads the size from a PNG header; false when the bytes are no PNG.</summary>
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G') return false;
            width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
            height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
            return true;
        }
        public void Apply() { }
    }

    public class RenderTexture : Texture { }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture, rect = rect, name = texture?.name ?? "" };
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) => Create(texture, rect, pivot);
    }

    public class Font : Object { }
    public class Mesh : Object { }

    public class Renderer : Component
    {
        bool enabledField = true;
        public bool enabled { get => enabledField; set => enabledField = value; }
        Material mat = new Material();
        internal override void Copied() => mat = new Material(mat);
        public Material material { get => mat; set => mat = value; }
        public Material sharedMaterial { get => mat; set => mat = value; }
        public Material[] materials { get => new[] { mat }; set { if (value.Length > 0) mat = value[0]; } }
        public Material[] sharedMaterials { get => materials; set => materials = value; }
        public bool isVisible => enabled && gameObject.activeInHierarchy;
        public Bounds bounds => new Bounds(transform.position, transform.lossyScale);
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class SpriteRenderer : Renderer { public Sprite sprite; public Color color = Color.white; }
    public class MeshFilter : Component { public Mesh mesh, sharedMesh; }

    public class LineRenderer : Renderer
    {
        Dictionary<int, Vector3> points = new Dictionary<int, Vector3>();
        internal override void Copied() { base.Copied(); points = new Dictionary<int, Vector3>(points); }
        public int positionCount = 2;
        public float startWidth, endWidth;
        public Color startColor, endColor;
        public bool useWorldSpace = true;
        public void SetPosition(int i, Vector3 p) => points[i] = p;
        public Vector3 GetPosition(int i) => points.TryGetValue(i, out var p) ? p : Vector3.zero;
        public void SetVertexCount(int n) => positionCount = n;
        public void SetWidth(float a, float b) { startWidth = a; endWidth = b; }
        public void SetColors(Color a, Color b) { startColor = a; endColor = b; }
    }

    public class TrailRenderer : Renderer { public float time; }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public bool isStopped => !isPlaying;
        public bool playOnAwake = true, loop;
        public float duration = 1f;
        public void Play() => isPlaying = true;
        public void Play(bool withChildren) => Play();
        public void Stop() => isPlaying = false;
        public void Stop(bool withChildren) => Stop();
        public void Pause() => isPlaying = false;
        public void Clear() { }
        public void Emit(int count) { }
        public bool IsAlive() => isPlaying;
        public MainModule main => new MainModule(this);
        public struct MainModule
        {
            readonly ParticleSystem ps;
            internal MainModule(ParticleSystem ps) { this.ps = ps; }
            public bool loop { get => ps.loop; set => ps.loop = value; }
            public float duration => ps.duration;
        }
    }

    public enum LightType { Spot, Directional, Point }
    public class Light : Behaviour { public float intensity = 1, range = 10; public Color color = Color.white; public LightType type; }
    public class WindZone : Component { public float windMain, windTurbulence, windPulseMagnitude, windPulseFrequency; }
    public class Projector : Behaviour { }
    public class LODGroup : Component { }

    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f, nearClipPlane = 0.3f, farClipPlane = 1000f, depth, orthographicSize = 5f;
        float aspectField = 16f / 9f;
        public float aspect { get => aspectField; set => aspectField = value; }
        public bool orthographic, allowHDR, useOcclusionCulling;
        public int cullingMask = -1;
        public Color backgroundColor;
        public CameraClearFlags clearFlags;
        public RenderTexture targetTexture;
        public static Camera main
        {
            get
            {
                foreach (var g in GameObject.FindGameObjectsWithTag("MainCamera"))
                    if (g.GetComponent<Camera>() is Camera c && c.enabled) return c;
                return null;
            }
        }
        public Ray ScreenPointToRay(Vector3 p) => new Ray(transform.position, transform.forward);
        public Ray ViewportPointToRay(Vector3 p) => new Ray(transform.position, transform.forward);
        public Vector3 WorldToScreenPoint(Vector3 p) => new Vector3(Screen.width / 2f, Screen.height / 2f, Vector3.Distance(transform.position, p));
        public Vector3 ScreenToWorldPoint(Vector3 p) => transform.position + transform.forward * p.z;
        public Vector3 WorldToViewportPoint(Vector3 p) => new Vector3(0.5f, 0.5f, Vector3.Distance(transform.position, p));
    }

    public class AudioClip : Object { public float length = 1f; }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f, pitch = 1f, spatialBlend, minDistance = 1, maxDistance = 500, time;
        public bool loop, mute, playOnAwake = true;
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Play(ulong delay) => Play();
        public void PlayDelayed(float delay) => Play();
        public void PlayOneShot(AudioClip c) { }
        public void PlayOneShot(AudioClip c, float volumeScale) { }
        public void Stop() => isPlaying = false;
        public void Pause() => isPlaying = false;
        public void UnPause() => isPlaying = true;
        public static void PlayClipAtPoint(AudioClip c, Vector3 p) { }
        public static void PlayClipAtPoint(AudioClip c, Vector3 p, float volume) { }
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }

    public enum AvatarIKGoal { LeftFoot, RightFoot, LeftHand, RightHand }
    public enum HumanBodyBones { Hips = 0, Spine = 7, Chest = 8, Neck = 9, Head = 10, LeftHand = 17, RightHand = 18, UpperChest = 54 }
    public enum AnimatorCullingMode { AlwaysAnimate, CullUpdateTransforms, CullCompletely }
    public enum AnimatorUpdateMode { Normal, AnimatePhysics, UnscaledTime }

    public struct AnimatorStateInfo
    {
        internal int hash, tag;
        internal float since;
        public float normalizedTime, length;
        public bool IsName(string name) => Animator.StringToHash(name) == hash;
        public int fullPathHash => hash;
        public int shortNameHash => hash;
        public int tagHash => tag;
        public bool IsTag(string name) => Animator.StringToHash(name) == tag;
    }

    /// <summary>A state of the controller (the editor's state machine, cut to what the scripts
    /// read): on its layer it begins while its bool parameter is set and ends when its clip of length
    /// seconds has played.</summary>
    public class AnimatorState { public string name, tag, condition; public int layer; public float length = 1f; }
    public class RuntimeAnimatorController : Object { public AnimatorState[] states = new AnimatorState[0]; }
    public class Avatar : Object { }

    /// <summary>Keeps its parameters and draws nothing; a trigger stays set until it is reset; the
    /// states of its controller follow their bool parameters.</summary>
    public class Animator : Behaviour
    {
        Dictionary<int, object> parameters = new Dictionary<int, object>();
        internal override void Copied()
        {
            parameters = new Dictionary<int, object>(parameters);
            playing = new Dictionary<int, AnimatorStateInfo>(playing);
            bones = new Dictionary<HumanBodyBones, Transform>();
        }
        public float speed = 1f;
        public bool applyRootMotion, isHuman = true;
        public RuntimeAnimatorController runtimeAnimatorController;
        public Avatar avatar;
        public AnimatorCullingMode cullingMode;
        public AnimatorUpdateMode updateMode;
        public Vector3 deltaPosition => Vector3.zero;
        public Quaternion deltaRotation => Quaternion.identity;
        public Vector3 velocity => Vector3.zero;
        public Vector3 rootPosition { get => transform.position; set => transform.position = value; }
        public Quaternion rootRotation { get => transform.rotation; set => transform.rotation = value; }
        public int layerCount => 1;

        public static int StringToHash(string name) => name == null ? 0 : name.GetHashCode(StringComparison.Ordinal);
        public void SetInteger(string n, int v) => parameters[StringToHash(n)] = v;
        public void SetInteger(int id, int v) => parameters[id] = v;
        public int GetInteger(string n) => GetInteger(StringToHash(n));
        public int GetInteger(int id) => parameters.TryGetValue(id, out var v) && v is int i ? i : 0;
        public void SetFloat(string n, float v) => parameters[StringToHash(n)] = v;
        public void SetFloat(int id, float v) => parameters[id] = v;
        public void SetFloat(string n, float v, float damp, float dt) => SetFloat(n, v);
        public void SetFloat(int id, float v, float damp, float dt) => SetFloat(id, v);
        public float GetFloat(string n) => GetFloat(StringToHash(n));
        public float GetFloat(int id) => parameters.TryGetValue(id, out var v) && v is float f ? f : 0f;
        public void SetBool(string n, bool v) => parameters[StringToHash(n)] = v;
        public void SetBool(int id, bool v) => parameters[id] = v;
        public bool GetBool(string n) => GetBool(StringToHash(n));
        public bool GetBool(int id) => parameters.TryGetValue(id, out var v) && v is bool b && b;
        public void SetTrigger(string n) => parameters[StringToHash(n)] = true;
        public void SetTrigger(int id) => parameters[id] = true;
        public void ResetTrigger(string n) => parameters.Remove(StringToHash(n));
        public void Play(string state, int layer = -1, float time = 0)
        {
            var s = Array.Find(runtimeAnimatorController?.states ?? new AnimatorState[0], x => x.name == state);
            Enter(s != null ? s.layer : layer, state, s);
        }
        public void CrossFade(string state, float t, int layer = -1) => Play(state, layer);
        public void Rebind() => parameters.Clear();
        /// <summary>The state playing on each layer; one Play()ed without a layer is on all of them.</summary>
        Dictionary<int, AnimatorStateInfo> playing = new Dictionary<int, AnimatorStateInfo>();
        void Enter(int layer, string name, AnimatorState s) => playing[layer] = new AnimatorStateInfo
            { hash = StringToHash(name), tag = s != null ? StringToHash(s.tag) : StringToHash(name), length = s?.length ?? 0, since = Time.time };
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer)
        {
            if (!playing.TryGetValue(layer, out var info)) playing.TryGetValue(-1, out info);
            if (info.length > 0) info.normalizedTime = (Time.time - info.since) / info.length;
            return info;
        }
        /// <summary>Called by the engine each frame: a played state ends, a state whose bool is set begins.</summary>
        internal void Advance()
        {
            if (runtimeAnimatorController == null) return;
            foreach (var p in new List<KeyValuePair<int, AnimatorStateInfo>>(playing))
                if (p.Value.length > 0 && Time.time - p.Value.since >= p.Value.length) playing.Remove(p.Key);
            foreach (var s in runtimeAnimatorController.states)
                if (GetBool(s.condition) && GetCurrentAnimatorStateInfo(s.layer).hash != StringToHash(s.name)) Enter(s.layer, s.name, s);
        }
        public AnimatorStateInfo GetNextAnimatorStateInfo(int layer) => new AnimatorStateInfo();
        public bool IsInTransition(int layer) => false;
        public void SetLayerWeight(int layer, float w) { }
        public float GetLayerWeight(int layer) => 1f;
        Dictionary<HumanBodyBones, Transform> bones = new Dictionary<HumanBodyBones, Transform>();
        /// <summary>The bone's transform: a child named after the bone, made on first ask.</summary>
        public Transform GetBoneTransform(HumanBodyBones bone)
        {
            if (bones.TryGetValue(bone, out var t) && t) return t;
            t = transform.Find(bone.ToString());
            if (t == null) { t = new GameObject(bone.ToString()).transform; t.SetParent(transform, false); }
            return bones[bone] = t;
        }
        public void SetIKPosition(AvatarIKGoal g, Vector3 p) { }
        public void SetIKRotation(AvatarIKGoal g, Quaternion q) { }
        public void SetIKPositionWeight(AvatarIKGoal g, float w) { }
        public void SetIKRotationWeight(AvatarIKGoal g, float w) { }
        public Vector3 GetIKPosition(AvatarIKGoal g) => transform.position;
        public void SetLookAtPosition(Vector3 p) { }
        public void SetLookAtWeight(float w) { }
        public void SetLookAtWeight(float w, float body, float head = 1, float eyes = 0, float clamp = 0.5f) { }
        public void MatchTarget(Vector3 p, Quaternion r, AvatarTarget t, MatchTargetWeightMask m, float s, float e = 1) { }
    }
    public enum AvatarTarget { Root, Body, LeftFoot, RightFoot, LeftHand, RightHand }
    public struct MatchTargetWeightMask { public MatchTargetWeightMask(Vector3 p, float r) { } }

    public class Animation : Behaviour
    {
        public bool isPlaying { get; private set; }
        public bool Play() => isPlaying = true;
        public bool Play(string name) => isPlaying = true;
        public void Stop() => isPlaying = false;
        public void CrossFade(string name) => isPlaying = true;
    }

    public class GUIStyle
    {
        public int fontSize;
        public TextAnchor alignment;
        public GUIStyleState normal = new GUIStyleState();
        public Font font;
        public FontStyle fontStyle;
        public GUIStyle() { }
        public GUIStyle(GUIStyle other) { fontSize = other.fontSize; alignment = other.alignment; }
    }
    public class GUIStyleState { public Color textColor; public Texture2D background; }
    public class GUISkin : Object
    {
        public GUIStyle label = new GUIStyle(), button = new GUIStyle(), box = new GUIStyle();
    }
    public class GUIContent { public string text; public GUIContent(string t) { text = t; } }

    public static class GUI
    {
        public static Color color = Color.white, backgroundColor = Color.white, contentColor = Color.white;
        public static GUISkin skin = new GUISkin();
        public static int depth;
        public static bool enabled = true;
        public static void Label(Rect r, string text) => Engine.guiLabels.Add((Engine.calling ? Engine.calling.name : "GUI", text));
        public static void Label(Rect r, string text, GUIStyle style) => Label(r, text);
        public static void Box(Rect r, string text) => Label(r, text);
        /// <summary>Drawn as a label; a GUI button is never pressed here.</summary>
        public static bool Button(Rect r, string text) { Label(r, text); return false; }
        public static bool Button(Rect r, string text, GUIStyle style) => Button(r, text);
        public static void DrawTexture(Rect r, Texture t) { }
    }

    public static class Gizmos
    {
        public static Color color;
        public static void DrawSphere(Vector3 c, float r) { }
        public static void DrawWireSphere(Vector3 c, float r) { }
        public static void DrawLine(Vector3 a, Vector3 b) { }
        public static void DrawCube(Vector3 c, Vector3 s) { }
    }

    public static class RenderSettings
    {
        public static bool fog;
        public static Color fogColor, ambientLight;
        public static float fogDensity;
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new() => new T { name = path };
        public static AsyncOperation UnloadUnusedAssets() { var op = new AsyncOperation(); op.Finish(); return op; }
    }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }
    public enum HorizontalWrapMode { Wrap, Overflow }
    public enum VerticalWrapMode { Truncate, Overflow }
}
