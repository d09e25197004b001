// Stand-in for Unity's static services: Time, Input, Application, PlayerPrefs (a file under
// Application.persistentDataPath), SystemInfo (this machine's values), Debug, Screen,
// QualitySettings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        static float scale = 1f;
        internal static bool inFixed;
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        /// <summary>
        /// Inside FixedUpdate this does not switch to fixedDeltaTime: Time.inFixed is set there,
        /// but deltaTime never reads it. In Unity, deltaTime gives fixedDeltaTime when read in
        /// FixedUpdate.
        /// </summary>
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static int frameCount => Engine.frame;
        public static float timeScale { get => scale; set => scale = Math.Max(0f, value); }
        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            unscaledTime += dt;
            deltaTime = dt * scale;
            time += deltaTime;
        }
        internal static void Reset() { time = 0; unscaledTime = 0; deltaTime = 0; scale = 1f; }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        UpArrow = 273, DownArrow, RightArrow, LeftArrow,
        LeftShift = 304, LeftControl = 306,
        Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6
    }

    public static class Input
    {
        internal sealed class State
        {
            public readonly HashSet<KeyCode> down, held;
            public readonly Dictionary<string, float> axes;
            public State(IEnumerable<KeyCode> down, IEnumerable<KeyCode> held, IDictionary<string, float> axes)
            {
                this.down = new HashSet<KeyCode>(down ?? new KeyCode[0]);
                this.held = new HashSet<KeyCode>(held ?? new KeyCode[0]);
                this.held.UnionWith(this.down);
                this.axes = new Dictionary<string, float>(axes ?? new Dictionary<string, float>());
            }
        }
        internal static State next = new State(null, null, null);
        static State now = next;

        internal static void Advance()
        {
            now = next;
            next = new State(null, null, null);
        }

        public static bool GetKeyDown(KeyCode key) => now.down.Contains(key);
        public static bool GetKey(KeyCode key) => now.held.Contains(key);
        public static bool GetMouseButton(int button) => GetKey(KeyCode.Mouse0 + button);
        public static float GetAxis(string name) => now.axes.TryGetValue(name, out var v) ? v : 0f;
    }

    public enum RuntimePlatform { LinuxPlayer = 13, Android = 11, IPhonePlayer = 8, WindowsEditor = 7 }

    public static class Application
    {
        /// <summary>
        /// This is a fixed value in this stub, unlike Unity, which gives the version set for the
        /// project.
        /// </summary>
        public static string version => "1.0";
        /// <summary>
        /// This is the UNITY_DATA environment variable or a savedata folder under the working
        /// directory, unlike Unity, which gives a per-platform folder for the application.
        /// </summary>
        public static string persistentDataPath =>
            Path.GetFullPath(Environment.GetEnvironmentVariable("UNITY_DATA") is string d && d != "" ? d : "savedata");
        /// <summary>
        /// This is always Android, whatever machine runs the code, unlike Unity, which reports the
        /// platform the player runs on.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.Android;
        public static string loadedLevelName => Engine.SceneName;
        public static void LoadLevel(string name) => Engine.RequestScene(name, null);
        public static AsyncOperation LoadLevelAsync(string name)
        {
            var op = new AsyncOperation();
            Engine.RequestScene(name, op);
            return op;
        }
        /// <summary>
        /// This only logs the address; Unity opens it in the browser or another app.
        /// </summary>
        public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
        public static void Quit()
        {
            Debug.Log("Application.Quit");
            // This only sets a flag for the host to read; a Unity player ends the application.
            Engine.QuitRequested = true;
        }
    }

    /// <summary>Key/value store in PlayerPrefs.txt under Application.persistentDataPath: one line an
    /// entry, type (i, f, s), key and value, tab-separated, the key and value escaped.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;
        static string loadedFrom;
        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

        static Dictionary<string, object> Values
        {
            get
            {
                if (values == null || loadedFrom != FilePath) Reload();
                return values;
            }
        }

        internal static void Reload()
        {
            values = new Dictionary<string, object>();
            loadedFrom = FilePath;
            if (!File.Exists(loadedFrom)) return;
            foreach (var line in File.ReadAllLines(loadedFrom))
            {
                var p = line.Split('\t');
                if (p.Length != 3) continue;
                var key = Uri.UnescapeDataString(p[1]);
                var text = Uri.UnescapeDataString(p[2]);
                values[key] = p[0] == "i" ? int.Parse(text) : p[0] == "f" ? float.Parse(text, System.Globalization.CultureInfo.InvariantCulture) : (object)text;
            }
        }

        public static void Save()
        {
            var v = Values;
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllLines(FilePath, v.Select(kv =>
                (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + Uri.EscapeDataString(kv.Key) + "\t" +
                Uri.EscapeDataString(Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture))));
        }

        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static void DeleteKey(string key) => Values.Remove(key);
        public static void DeleteAll() => Values.Clear();
        public static void SetInt(string key, int value) => Values[key] = value;
        public static void SetFloat(string key, float value) => Values[key] = value;
        public static void SetString(string key, string value) => Values[key] = value ?? "";
        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0f) => Values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
        public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
    }

    public enum CopyTextureSupport { None = 0, Basic = 1 }
    public enum NPOTSupport { None = 0, Restricted = 1, Full = 2 }
    public enum GraphicsDeviceType { OpenGLES3 = 11, Null = 4 }

    /// <summary>This machine's values where .NET gives them; fixed plain values for the graphics
    /// fields.</summary>
    public static class SystemInfo
    {
        static int? memoryOverride;
        /// <summary>For the host and tests: the memory size that systemMemorySize reports, null for
        /// this machine's.</summary>
        public static void SetSystemMemorySize(int? megabytes) => memoryOverride = megabytes;

        public static string deviceUniqueIdentifier
        {
            get
            {
                try { return File.ReadAllText("/etc/machine-id").Trim(); }
                catch (IOException) { return Environment.MachineName; }
                catch (UnauthorizedAccessException) { return Environment.MachineName; }
            }
        }
        public static string deviceModel => "Linux PC";
        public static string operatingSystem => Environment.OSVersion.ToString();
        public static int processorCount => Environment.ProcessorCount;
        /// <summary>
        /// This is a fixed 2000 MHz in this stub, unlike Unity, which reports the processor's
        /// frequency.
        /// </summary>
        public static int processorFrequency => 2000;
        public static string processorType => System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString();
        public static int systemMemorySize => memoryOverride ?? MachineMemory();
        static int MachineMemory()
        {
            try
            {
                var line = File.ReadLines("/proc/meminfo").First(l => l.StartsWith("MemTotal:"));
                return (int)(long.Parse(line.Split(' ', StringSplitOptions.RemoveEmptyEntries)[1]) / 1024);
            }
            catch (Exception) { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
        }
        public static int graphicsDeviceID => 0;
        public static string graphicsDeviceName => "Null Device";
        public static string graphicsDeviceVendor => "none";
        public static string graphicsDeviceVersion => "NULL 1.0";
        public static GraphicsDeviceType graphicsDeviceType => GraphicsDeviceType.Null;
        public static int graphicsMemorySize => 512;
        public static bool graphicsMultiThreaded => false;
        public static int graphicsShaderLevel => 30;
        public static int maxCubemapSize => 2048;
        public static int maxTextureSize => 4096;
        public static NPOTSupport npotSupport => NPOTSupport.Full;
        public static CopyTextureSupport copyTextureSupport => CopyTextureSupport.None;
        public static int supportedRenderTargetCount => 1;
        public static bool supportsComputeShaders => false;
        public static bool supportsImageEffects => true;
        public static bool supportsRawShadowDepthSampling => false;
        public static bool supportsRenderToCubemap => false;
        public static bool supportsShadows => false;
        public static bool supportsSparseTextures => false;
        public static bool supportsVertexPrograms => true;
        public static bool supports3DTextures => true;
        public static bool supports3DRenderTextures => false;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        /// <summary>
        /// This writes to standard output just like Log, with no error level or stack trace, unlike
        /// Unity's error log.
        /// </summary>
        public static void LogError(object message) => Console.WriteLine(message);
        public static void LogException(Exception e) => Console.WriteLine(e);
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;
        public static bool fullScreen { get; set; }
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }

    public enum QualityLevel { Fastest, Fast, Simple, Good, Beautiful, Fantastic }

    public static class QualitySettings
    {
        public static QualityLevel currentLevel { get; set; } = QualityLevel.Good;
    }
}

// Named in a using of some scripts, which call none of its members: one type keeps the namespace.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager { }
}

