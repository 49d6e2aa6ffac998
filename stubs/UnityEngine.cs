// A stand-in for Unity: only the members this project calls, and no audio.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public enum AudioReverbPreset { User = 27 }

public class Component { public GameObject gameObject { get; internal set; } }

/// <summary>
/// A new component here starts with enabled false, since this stub has no initializer, unlike
/// Unity, where an added component starts enabled.
/// </summary>
public class Behaviour : Component { public bool enabled; }

public class MonoBehaviour : Behaviour { }

public class AudioReverbZone : Behaviour
{
    public AudioReverbPreset reverbPreset;
    public float minDistance, maxDistance, decayHFRatio, decayTime, reverbDelay, reflectionsDelay, diffusion, density;
    public int room, reverb, reflections;
}

public class GameObject
{
    List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => (T)components.Find(component => component is T);

    // Calls the method, even a private one, on each component.
    public void SendMessage(string methodName)
    {
        foreach (Component component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}
