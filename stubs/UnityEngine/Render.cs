// Stand-in for what renders, sounds or animates in Unity: these keep their values and draw or play
// nothing. GUI.Label keeps its text for the host to print.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        /// <summary>
        /// This always returns a new shader with the given name. Unity returns null when no shader
        /// of that name exists.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        public Shader shader;
        public Color color = Color.white;
        public Texture mainTexture;
        /// <summary>
        /// Values set with SetFloat or SetVector are not copied here, so the new material reads 0
        /// for them. Unity copies all of the material's properties.
        /// </summary>
        public Material(Material m) { shader = m.shader; color = m.color; mainTexture = m.mainTexture; }
        public Material() { }
        public void SetFloat(string n, float f) => properties[n] = f;
        public float GetFloat(string n) => properties.TryGetValue(n, out var v) ? (float)v : 0f;
        public void SetVector(string n, Vector4 v) => properties[n] = v;
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        /// <summary>Reads the size from a PNG header; false when the bytes are no PNG.</summary>
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G') return false;
            width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
            height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
            return true;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture, rect = rect, name = texture?.name ?? "" };
    }

    public class Font : Object { }

    public class Renderer : Component
    {
        bool enabledField = true;
        public bool enabled { get => enabledField; set => enabledField = value; }
        Material mat = new Material();
        internal override void Copied() => mat = new Material(mat);
        public Material material { get => mat; set => mat = value; }
        /// <summary>
        /// This uses the transform's position and scale as a box, unlike Unity, which measures the
        /// mesh.
        /// </summary>
        public Bounds bounds => new Bounds(transform.position, transform.lossyScale);
    }
    public class MeshRenderer : Renderer { }

    public class LineRenderer : Renderer { }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public bool loop;
        public float duration = 1f;
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
        public void Clear() { }
        public MainModule main => new MainModule(this);
        public struct MainModule
        {
            readonly ParticleSystem ps;
            internal MainModule(ParticleSystem ps) { this.ps = ps; }
            public bool loop { get => ps.loop; set => ps.loop = value; }
            public float duration => ps.duration;
        }
    }

    public class WindZone : Component { public float windMain, windTurbulence, windPulseMagnitude, windPulseFrequency; }

    public class Camera : Behaviour
    {
        float aspectField = 16f / 9f;
        public float aspect { get => aspectField; set => aspectField = value; }
        public Color backgroundColor;
        public static Camera main
        {
            get
            {
                foreach (var g in GameObject.FindGameObjectsWithTag("MainCamera"))
                    if (g.GetComponent<Camera>() is Camera c && c.enabled) return c;
                return null;
            }
        }
    }

    public class AudioClip : Object { public float length = 1f; }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f, pitch = 1f, spatialBlend, minDistance = 1, maxDistance = 500, time;
        public bool loop;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// This stays true until Stop is called, even after the clip's length has passed. Unity
        /// stops reporting isPlaying when a clip that does not loop has finished.
        /// </summary>
        public void Play() => isPlaying = true;
        public void PlayOneShot(AudioClip c, float volumeScale) { }
        public void Stop() => isPlaying = false;
        public static void PlayClipAtPoint(AudioClip c, Vector3 p, float volume) { }
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }

    public enum AvatarIKGoal { LeftFoot, RightFoot, LeftHand, RightHand }

    public struct AnimatorStateInfo
    {
        internal int hash, tag;
        internal float since;
        public float normalizedTime, length;
        public bool IsName(string name) => Animator.StringToHash(name) == hash;
        public int tagHash => tag;
    }

    /// <summary>A state of the controller (the editor's state machine, cut to what the scripts
    /// read): on its layer it begins while its bool parameter is set and ends when its clip of length
    /// seconds has played.</summary>
    public class AnimatorState { public string name, tag, condition; public int layer; public float length = 1f; }
    public class RuntimeAnimatorController : Object { public AnimatorState[] states = new AnimatorState[0]; }

    /// <summary>Keeps its parameters and draws nothing; a trigger stays set until it is reset; the
    /// states of its controller follow their bool parameters.</summary>
    public class Animator : Behaviour
    {
        Dictionary<int, object> parameters = new Dictionary<int, object>();
        internal override void Copied()
        {
            parameters = new Dictionary<int, object>(parameters);
            playing = new Dictionary<int, AnimatorStateInfo>(playing);
        }
        public float speed = 1f;
        public RuntimeAnimatorController runtimeAnimatorController;
        public Vector3 deltaPosition => Vector3.zero;
        public Vector3 velocity => Vector3.zero;
        public Quaternion rootRotation { get => transform.rotation; set => transform.rotation = value; }

        /// <summary>
        /// This uses the .NET string hash, which is not the value Unity computes and can differ
        /// between processes.
        /// </summary>
        public static int StringToHash(string name) => name == null ? 0 : name.GetHashCode(StringComparison.Ordinal);
        public void SetInteger(string n, int v) => parameters[StringToHash(n)] = v;
        public void SetFloat(string n, float v) => parameters[StringToHash(n)] = v;
        public void SetFloat(int id, float v) => parameters[id] = v;
        /// <summary>
        /// Damping is ignored and the value is set at once. Unity moves the value toward the target
        /// over time.
        /// </summary>
        public void SetFloat(string n, float v, float damp, float dt) => SetFloat(n, v);
        public float GetFloat(int id) => parameters.TryGetValue(id, out var v) && v is float f ? f : 0f;
        public void SetBool(string n, bool v) => parameters[StringToHash(n)] = v;
        public bool GetBool(string n) => GetBool(StringToHash(n));
        public bool GetBool(int id) => parameters.TryGetValue(id, out var v) && v is bool b && b;
        public void SetTrigger(string n) => parameters[StringToHash(n)] = true;
        /// <summary>
        /// The normalized-time argument is ignored here, so the state always starts from its
        /// beginning. Unity starts it at the given offset.
        /// </summary>
        public void Play(string state, int layer = -1, float time = 0)
        {
            var s = Array.Find(runtimeAnimatorController?.states ?? new AnimatorState[0], x => x.name == state);
            Enter(s != null ? s.layer : layer, state, s);
        }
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
        public void SetIKPosition(AvatarIKGoal g, Vector3 p) { }
        public void SetIKRotation(AvatarIKGoal g, Quaternion q) { }
        public void SetIKPositionWeight(AvatarIKGoal g, float w) { }
        public void SetIKRotationWeight(AvatarIKGoal g, float w) { }
        public void SetLookAtPosition(Vector3 p) { }
        public void SetLookAtWeight(float w) { }
        public void SetLookAtWeight(float w, float body, float head = 1, float eyes = 0, float clamp = 0.5f) { }
    }
    public struct MatchTargetWeightMask { public MatchTargetWeightMask(Vector3 p, float r) { } }

    public class Animation : Behaviour
    {
        public bool isPlaying { get; private set; }
        public bool Play(string name) => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class GUIStyle
    {
        public int fontSize;
        public TextAnchor alignment;
        public GUIStyleState normal = new GUIStyleState();
        public Font font;
        public GUIStyle() { }
    }
    public class GUIStyleState { public Color textColor; public Texture2D background; }
    public class GUIContent { public string text; public GUIContent(string t) { text = t; } }

    public static class GUI
    {
        public static Color color = Color.white, backgroundColor = Color.white, contentColor = Color.white;
        public static bool enabled = true;
        public static void Label(Rect r, string text) => Engine.guiLabels.Add((Engine.calling ? Engine.calling.name : "GUI", text));
        public static void Label(Rect r, string text, GUIStyle style) => Label(r, text);
        public static void Box(Rect r, string text) => Label(r, text);
        /// <summary>Drawn as a label; a GUI button is never pressed here.</summary>
        public static bool Button(Rect r, string text) { Label(r, text); return false; }
    }

    public static class Gizmos
    {
        public static Color color;
        public static void DrawSphere(Vector3 c, float r) { }
    }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
}
