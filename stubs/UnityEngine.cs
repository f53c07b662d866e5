// Stand-in for the Unity engine: only what src/ and Program.cs call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector2(float x, float y)
{
    public float x = x, y = y;
}

public static class Mathf
{
    public static float Max(float a, float b) => Math.Max(a, b);
}

public class WaitForSeconds(float seconds)
{
    public float seconds = seconds;
}

public class Component
{
    public GameObject gameObject;
}

public class RectTransform : Component
{
    public Vector2 anchoredPosition;
}

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine) => gameObject.Resume(routine);
}

public class GameObject
{
    public bool activeSelf = true;
    int frame;
    List<Component> components = new();
    List<(IEnumerator routine, int due)> waiting = new();

    /// <summary>
    /// Throws when no component matches in this stub, unlike Unity, which returns null.
    /// </summary>
    public T GetComponent<T>() => components.OfType<T>().First();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SetActive(bool value)
    {
        bool enabling = value && !activeSelf;
        activeSelf = value;
        if (enabling) Call("OnEnable");
    }

    public void Step()
    {
        if (!activeSelf) return;
        if (++frame == 1) Call("Start");
        Call("FixedUpdate");
        foreach (var wait in waiting.FindAll(w => w.due == frame))
        {
            waiting.Remove(wait);
            Resume(wait.routine);
        }
    }

    internal void Resume(IEnumerator routine)
    {
        // Waits count Step calls here at 50 per second, unlike Unity, which measures scaled game
        // time, and yielding anything but WaitForSeconds throws.
        if (routine.MoveNext())
            waiting.Add((routine, frame + (int)Math.Round(((WaitForSeconds)routine.Current).seconds * 50)));
    }

    void Call(string name)
    {
        foreach (var component in components)
            component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}
