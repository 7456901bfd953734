// Stand-in for the Unity engine: only the members that the scripts and the start call.
global using Vector2 = System.Numerics.Vector2;

namespace UnityEngine;

public static class Time { public static float deltaTime = 1 / 60f; }

public class Transform
{
    public Vector2 position;
    public float z;
    public void Rotate(float x, float y, float angle) => z += angle;
}

public class GameObject
{
    public Transform transform = new();
    public T AddComponent<T>() where T : Component, new() => new() { gameObject = this };
}

public class Component
{
    public static List<Component> Scene = new();
    public Component() => Scene.Add(this);
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => Scene.Where(c => c.gameObject == gameObject).OfType<T>().FirstOrDefault();
    public static T FindObjectOfType<T>() => Scene.OfType<T>().FirstOrDefault();
    /// <summary>
    /// An empty body: Unity would destroy the object after the delay, but this stub keeps it.
    /// </summary>
    public static void Destroy(GameObject obj, float delay) { }
}

public class MonoBehaviour : Component { }

public class Animator : Component { public void Play(string state) { } }
