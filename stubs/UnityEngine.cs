// Plain stand-in for the Unity engine: only what Prop, Player and the start use.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public static Vector3 zero => new Vector3();
}

public struct Vector2
{
    public float x, y;

    public Vector2(float x, float y)
    {
        this.x = x;
        this.y = y;
    }

    public static implicit operator Vector3(Vector2 v) => new Vector3 { x = v.x, y = v.y };
}

public class Object
{
    bool destroyed;
    public virtual string name { get; set; }

    /// <summary>
    /// Marks the object destroyed at once; Unity delays destruction until after the current frame.
    /// </summary>
    public static void Destroy(Object obj) => obj.destroyed = true;

    public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;
}

public class GameObject : Object
{
    public Transform transform = new Transform();
    internal List<Component> components = new List<Component>();

    public GameObject(string name) => this.name = name;

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        return c;
    }

    public void SendMessage(string method, object value)
    {
        // Finds only non-public methods, unlike Unity, which also calls public ones.
        foreach (var c in components)
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, new[] { value });
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public override string name
    {
        get => gameObject.name;
        set => gameObject.name = value;
    }

    public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
}

public class Transform
{
    public Vector3 position, eulerAngles, localScale = new Vector3 { x = 1, y = 1, z = 1 };
}

public class MonoBehaviour : Component { }

public class Collider2D : Component
{
    public bool enabled = true;
}

public class BoxCollider2D : Collider2D { }
