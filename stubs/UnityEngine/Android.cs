// Stand-in for Unity's Android bridge: there is no phone here. Each call prints its class, method
// and arguments and gives back a new stand-in object, or the type's default.
using System;
using System.Linq;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        readonly string className;
        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            Debug.Log("[android] new " + className + "(" + Args(args) + ")");
        }
        internal static string Args(object[] args) => string.Join(", ", (args ?? new object[0]).Select(a => a is string s ? "\"" + s + "\"" : a?.ToString() ?? "null"));
        protected static T Result<T>(string className) =>
            typeof(AndroidJavaObject).IsAssignableFrom(typeof(T)) ? (T)(object)new AndroidJavaObject(className + ".result") : default;
        public void Call(string method, params object[] args) => Debug.Log("[android] " + className + "." + method + "(" + Args(args) + ")");
        public T Call<T>(string method, params object[] args) { Call(method, args); return Result<T>(className + "." + method); }
        public T CallStatic<T>(string method, params object[] args) => Call<T>(method, args);
        public T Get<T>(string field) { Debug.Log("[android] " + className + "." + field); return Result<T>(className + "." + field); }
        public T GetStatic<T>(string field) => Get<T>(field);
        public void Set<T>(string field, T value) => Debug.Log("[android] " + className + "." + field + " = " + value);
        public void SetStatic<T>(string field, T value) => Set(field, value);
        public void Dispose() { }
        public override string ToString() => className;
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }

    /// <summary>A Java interface that C# implements; the phone would call its methods by name.</summary>
    public class AndroidJavaProxy
    {
        public readonly string javaInterface;
        public AndroidJavaProxy(string javaInterface) { this.javaInterface = javaInterface; }
        public override string ToString() => javaInterface;
    }
}
