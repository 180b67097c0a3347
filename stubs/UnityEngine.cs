// Stand-in for Unity, the engine: plain.

namespace UnityEngine;

public enum Color
{
    red,
    green,
    gray,
    white
}

public class Sprite
{
    public Color[] colors;
}

public class ScriptableObject
{
    public static T CreateInstance<T>() where T : new() => new T();
}

public class GameObject
{
    public string name;
    public object component;

    public T GetComponent<T>() => (T)component;
}

public static class Resources
{
    /// <summary>
    /// Makes a fresh body named by the path; Unity loads assets.
    /// </summary>
    public static T Load<T>(string path) => (T)(object)new GameObject { component = new RoR2.CharacterBody { preferredPodPrefab = new GameObject { name = path } } };
}
