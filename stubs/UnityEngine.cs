// Stand-in for the Unity engine: a scene of game objects held in memory, each with its components.
// It draws, plays and simulates nothing; the example sends the scripts' messages as the engine would.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    static List<GameObject> scene = new List<GameObject>();
    List<Component> components = new List<Component>();
    public string name;
    public string tag;

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }
    public static GameObject Find(string name) => scene.Find(o => o.name == name);
    public GameObject gameObject => this;
    public Collider collider => GetComponent<Collider>();
    public Rigidbody rigidbody => GetComponent<Rigidbody>();
    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
    // Calls the named method, where it has one, on each component of this object.
    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component c in components)
        {
            c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(c, value == null ? null : new[] { value });
        }
    }
}
public class Component
{
    public GameObject gameObject;
    public bool enabled = true;
    public string name => gameObject.name;
}
public class MonoBehaviour : Component
{
    // Runs the routine to its first yield; nothing resumes it.
    public void StartCoroutine(IEnumerator routine) => routine.MoveNext();
}
public class Collider : Component { }
public class BoxCollider : Collider { }
public class AudioSource : Component
{
    public bool isPlaying { get; private set; }
    public void Play() => isPlaying = true;
}
public class Rigidbody : Component
{
    public float mass = 1;
    public RigidbodyConstraints constraints;
}
public enum RigidbodyConstraints { None, FreezeAll }
public class Collision
{
    public GameObject gameObject;
}
public class WaitForSeconds
{
    public WaitForSeconds(float seconds) { }
}
public static class Application
{
    public static int loadedLevel;
}
public static class Time
{
    public static float timeScale = 1;
}
