// A plain stand-in for the Unity engine, with only the members the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        public override string ToString() => FormattableString.Invariant($"({x:0.##}, {y:0.##})");
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() => FormattableString.Invariant($"({x:0.##}, {y:0.##}, {z:0.##})");
    }

    public class Object
    {
        /// <summary>
        /// Only a null check, where Unity also treats destroyed objects as false.
        /// </summary>
        public static implicit operator bool(Object o) => o != null;
    }

    public class MonoBehaviour : Object { }

    public class Transform : Object
    {
        public Vector3 position;
    }

    public class BoxCollider2D : Object
    {
        public Vector2 size, offset;
    }

    public class Rigidbody2D : Object
    {
        public Vector2 velocity;
    }

    public class Collision2D
    {
        public BoxCollider2D otherCollider;
    }

    public enum KeyCode { None, W, S, UpArrow, DownArrow }

    public static class Screen
    {
        public static int width = 800, height = 600;
    }

    public class Camera : Object
    {
        const float orthographicSize = 5;

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            // Fixed camera at the origin with orthographic size 5; Unity uses the camera's own
            // position and size.
            return new Vector3((2 * p.x - Screen.width) * orthographicSize / Screen.height,
                (2 * p.y - Screen.height) * orthographicSize / Screen.height, p.z);
        }
    }

    public static class Input
    {
        public static readonly HashSet<KeyCode> held = new();

        public static bool GetKey(KeyCode key) => held.Contains(key);
    }

    public static class Random
    {
        static readonly System.Random random = new();

        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static string loadedLevelName;

        /// <summary>
        /// Only stores and logs the name, where Unity loads the scene.
        /// </summary>
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Debug.Log("LoadLevel " + name);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Object
    {
        public string text;
    }
}
