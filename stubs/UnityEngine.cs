// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class HeaderAttribute : System.Attribute { public HeaderAttribute(string header) { } }

public struct Vector2(float x, float y)
{
    public float x = x, y = y;
    public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
    public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
}

public struct Vector3(float x, float y, float z) { public float x = x, y = y, z = z; }

public struct Resolution { public int width, height; }

public enum FullScreenMode { ExclusiveFullScreen, Windowed }

public static class Screen
{
    public static Resolution[] resolutions;
    public static int width, height;
    public static FullScreenMode fullScreenMode;
    /// <summary>
    /// Ignores fullscreen, unlike Unity, which also sets the window mode from it.
    /// </summary>
    public static void SetResolution(int width, int height, bool fullscreen) => (Screen.width, Screen.height) = (width, height);
}

public static class AudioListener { public static float volume = 1; }

public static class Time { public static float fixedDeltaTime = 0.02f; }

public static class Input
{
    public static Dictionary<string, float> axes = [];
    /// <summary>
    /// An axis never set gives 0 here, unlike Unity, which throws.
    /// </summary>
    public static float GetAxisRaw(string axisName) => axes.GetValueOrDefault(axisName);
}

public class Transform { public Vector3 localScale = new Vector3(1, 1, 1); }

public class GameObject
{
    public Transform transform = new Transform();
    public List<Component> components = [];

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Calls the method on this component only, and throws if it is missing; Unity calls it on
    /// every script of the object and logs an error for a missing receiver.
    /// </summary>
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}

public class MonoBehaviour : Component { }

public class Rigidbody2D : Component
{
    public Vector2 position;
    public void MovePosition(Vector2 position) => this.position = position;
}
