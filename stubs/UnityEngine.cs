// Stand-in for the Unity engine: only what the scripts and the example call.
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public record struct Vector2(float x, float y);
public class Transform { public Vector2 position; }
public class MonoBehaviour : Component { }
public class Collider2D : Component { }
public class Rigidbody2D : Component { public Vector2 velocity; public float gravityScale; }
public class AudioSource : Component { public bool isPlaying; public void Play() { isPlaying = true; } }

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    /// <summary>
    /// This removes the object from the scene at once, unlike Unity's Destroy, which waits until
    /// the current frame ends.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
}

public class GameObject
{
    internal static List<GameObject> scene = new();
    List<Component> components = new();
    public string name, tag;
    public Transform transform = new();

    public GameObject(string name) { this.name = name; scene.Add(this); }
    public static GameObject Find(string name) => scene.Find(o => o.name == name);
    public T GetComponent<T>() => (T)(object)components.Find(c => c is T);

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        typeof(T).GetMethod("Awake", Instance | Public | NonPublic)?.Invoke(c, null);
        return c;
    }

    public void SendMessage(string method, object value = null)
    {
        // A method that no component has is skipped silently; Unity by default logs an error when
        // nothing receives it.
        foreach (var c in components)
            c.GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(c, value == null ? null : new[] { value });
    }
}

public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
