// A plain stand-in for the Unity engine: only what the game's scripts call.
namespace UnityEngine;

using System.Collections.Generic;
using System.Linq;

public class Object
{
    public string name;
}

public class Material : Object
{
}

public class GameObject : Object
{
}

public struct Vector3
{
}

public struct Quaternion
{
}

public struct Color
{
}

public class Component
{
    protected static List<Component> scene = new();
    public Transform transform;

    public Component()
    {
        scene.Add(this);
    }

    public T GetComponent<T>() where T : Component
    {
        // Searches every component built so far for the first T holding this same Transform
        // reference; Unity looks only at components on the same GameObject.
        return (T)scene.Find(c => c is T && c.transform == transform);
    }
}

public class MonoBehaviour : Component
{
    public static T[] FindObjectsOfType<T>()
    {
        // Nothing ever leaves the list, so every component ever built is returned; Unity returns
        // only active loaded objects.
        return scene.OfType<T>().ToArray();
    }

    public static void Instantiate(GameObject original, Transform parent)
    {
        // Only the name is copied, with (Clone) appended, and nothing is returned; Unity clones
        // the whole object and returns it.
        parent.children.Add(new GameObject { name = original.name + "(Clone)" });
    }
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
    public List<GameObject> children = new();

    public void SetPositionAndRotation(Vector3 position, Quaternion rotation)
    {
        this.position = position;
        this.rotation = rotation;
    }
}

public class Light : Component
{
    public Color color;
    public float intensity;
}

public class Renderer : Component
{
    public Material material;
}

public class Camera : Component
{
    /// <summary>
    /// In this stub this is a settable field; in Unity it is a read-only property that finds the
    /// camera tagged MainCamera.
    /// </summary>
    public static Camera main;
}

public static class RenderSettings
{
    public static Material skybox;
    public static Color fogColor;
    public static float fogDensity;
}
