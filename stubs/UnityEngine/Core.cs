// Stand-in for the Unity engine (not Unity itself): the plain types the game's scripts use.
using System;

namespace UnityEngine
{
    public class Object { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);
        public override string ToString() => $"({x:0.##}, {y:0.##})";
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => $"({x:0.##}, {y:0.##})";
    }

    public struct Color : IEquatable<Color>
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white => new Color(1f, 1f, 1f);
        public static Color green => new Color(0f, 1f, 0f);
        public static Color blue => new Color(0f, 0f, 1f);
        public static Color red => new Color(1f, 0f, 0f);
        public static Color yellow => new Color(1f, 0.92f, 0.016f);
        public static Color gray => new Color(0.5f, 0.5f, 0.5f);
        public bool Equals(Color o) => r == o.r && g == o.g && b == o.b && a == o.a;
        public override bool Equals(object o) => o is Color c && Equals(c);
        public override int GetHashCode() => HashCode.Combine(r, g, b, a);
        public static bool operator ==(Color x, Color y) => x.Equals(y);
        public static bool operator !=(Color x, Color y) => !x.Equals(y);
        public override string ToString() =>
            this == white ? "white" : this == green ? "green" : this == blue ? "blue" : this == red ? "red"
            : this == yellow ? "yellow" : this == gray ? "gray" : $"rgba({r}, {g}, {b}, {a})";
    }

    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

    public static class Mathf
    {
        public static float Abs(float f) => Math.Abs(f);
        public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
        public static int Min(int a, int b) => Math.Min(a, b);
        public static int Max(int a, int b) => Math.Max(a, b);
    }

    public static class Debug
    {
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public static class Random
    {
        static System.Random generator = new System.Random();
        /// <summary>The host may seed it for a repeatable run.</summary>
        public static void InitState(int seed) => generator = new System.Random(seed);
        /// <summary>An int from min (inclusive) to max (exclusive), as Unity's int overload.</summary>
        public static int Range(int min, int max) => max <= min ? min : generator.Next(min, max);
    }

    public static class Resources
    {
        public static void UnloadUnusedAssets() => GC.Collect();
        public static void UnloadAsset(Object asset) { }
    }

    public static class Application
    {
        static string dataPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DualPong");
        /// <summary>Where saved files go, a folder that is there when asked for; the host (or a test) can point it elsewhere.</summary>
        public static string persistentDataPath
        {
            get { System.IO.Directory.CreateDirectory(dataPath); return dataPath; }
            set => dataPath = value;
        }
        /// <summary>Set by Quit: the host ends its frame loop.</summary>
        public static bool isQuitting;
        public static void Quit() => isQuitting = true;
    }

    public static class JsonUtility
    {
        static readonly Newtonsoft.Json.JsonSerializerSettings fieldsOnly = new Newtonsoft.Json.JsonSerializerSettings
        {
            ContractResolver = new PublicFieldsResolver()
        };

        public static string ToJson(object obj) => Newtonsoft.Json.JsonConvert.SerializeObject(obj, fieldsOnly);

        /// <summary>Like Unity, builds the object without running a constructor, then fills its public fields.</summary>
        public static T FromJson<T>(string json)
        {
            object target = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(T));
            Newtonsoft.Json.JsonConvert.PopulateObject(json, target, fieldsOnly);
            return (T)target;
        }

        class PublicFieldsResolver : Newtonsoft.Json.Serialization.DefaultContractResolver
        {
            protected override System.Collections.Generic.List<System.Reflection.MemberInfo> GetSerializableMembers(Type objectType)
            {
                var fields = new System.Collections.Generic.List<System.Reflection.MemberInfo>();
                fields.AddRange(objectType.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance));
                return fields;
            }
        }
    }
}

// The game imports these two namespaces and uses nothing from them; a namespace exists only through a type.
namespace UnityEngine.Audio { internal static class NamespaceMarker { } }
namespace UnityEngine.Networking { internal static class NamespaceMarker { } }
