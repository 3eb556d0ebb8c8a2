// A stand-in for the Unity engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class Time {
    public static float time;
}

public static class Application {
    public static string loadedLevelName;
    public static void LoadLevel(string name) => loadedLevelName = name;
}

public static class PlayerPrefs {
    static readonly Dictionary<string, int> ints = new();
    public static void SetInt(string key, int value) => ints[key] = value;
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
}

public class WaitForSeconds {
    public readonly float end;
    public WaitForSeconds(float seconds) => end = Time.time + seconds;
}

public class Component {
    static readonly List<Component> components = new();
    public Component() => components.Add(this);
    /// <summary>
    /// Searches every component ever created, unlike Unity, which searches only one GameObject.
    /// </summary>
    public T GetComponent<T>() where T : Component => (T)components.Find(component => component is T);
}

public class MonoBehaviour : Component {
    bool started;
    readonly List<IEnumerator> coroutines = new();

    public static void print(object message) => Console.WriteLine(message);

    /// <summary>
    /// Its first step runs at the end of a Tick, not at once as in Unity.
    /// </summary>
    public void StartCoroutine(string name) => coroutines.Add((IEnumerator)Call(name));

    // One frame as the engine plays it.
    public void Tick() {
        if (!started) {
            started = true;
            Call("Start");
        }
        Call("Update");
        coroutines.RemoveAll(coroutine => !(coroutine.Current is WaitForSeconds wait && wait.end > Time.time) && !coroutine.MoveNext());
    }

    object Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}
