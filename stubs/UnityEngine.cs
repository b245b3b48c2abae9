// Stand-in for the Unity engine, not on these machines: the members src/ calls, plus
// SendMessage and MonoBehaviour.Tick, through which a host delivers messages and moves time on.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    /// <summary>
    /// Unity copies the original with all its components, but this stub returns a bare GameObject
    /// that has only the name with "(Clone)" added and the position, and it ignores rotation.
    /// </summary>
    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) =>
        new GameObject { name = original.name + "(Clone)", transform = { position = position } };
}

public class GameObject : Object
{
    public Transform transform = new();
    public Animation animation;
    public AudioSource audio;
}

public class Component : Object
{
    public GameObject gameObject;
    public AudioSource audio => gameObject.audio;
    /// <summary>
    /// Unity sends the message to every MonoBehaviour on the object, but this stub calls the method
    /// only on this component.
    /// </summary>
    public void SendMessage(string methodName, object value) => GetType()
        .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, [value]);
}

public class MonoBehaviour : Component
{
    static float time;
    static List<(float due, IEnumerator routine)> waiting = new();

    public void StartCoroutine(IEnumerator routine) => Resume(routine);

    static void Resume(IEnumerator routine)
    {
        if (routine.MoveNext()) waiting.Add((time + ((routine.Current as WaitForSeconds)?.seconds ?? 0), routine));
    }

    public static void Tick(float seconds)
    {
        time += seconds;
        foreach (var wait in waiting.FindAll(w => w.due <= time)) { waiting.Remove(wait); Resume(wait.routine); }
    }
}

public class WaitForSeconds(float seconds) { public float seconds = seconds; }
public class Transform : Component { public Transform parent; public Vector3 position; }
public class Collider : Component { }

public class AudioSource : Component { public bool isPlaying; public void Play() => isPlaying = true; }

public class Animation : Component
{
    public List<string> queued = new();
    public void CrossFadeQueued(string animation) => queued.Add(animation);
}

public static class Screen { public static bool lockCursor; }
public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
public record struct Vector3(float x, float y, float z) { public static Vector3 zero; }
public struct Quaternion { public static Quaternion identity; }
