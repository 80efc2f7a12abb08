// Stand-in for Unity's UnityEngine.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class GameObject
{
    public string name;
    public bool activeSelf = true;
    private readonly List<Component> _components = new();
    public GameObject(string name) => this.name = name;
    public void SetActive(bool value) => this.activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        this._components.Add(component);
        return component;
    }

    public T GetComponent<T>() => (T)(object)this._components.Find(component => component is T);
}

public class Component
{
    public GameObject gameObject;
    public T GetComponent<T>() => this.gameObject.GetComponent<T>();
}

public class Behaviour : Component
{
    public bool enabled = true;
}

public class MonoBehaviour : Behaviour { }
public class ScriptableObject { }
public class Canvas : Behaviour { }

public class CanvasGroup : Component
{
    public float alpha = 1f;
}

public class Camera : Behaviour
{
    /// <summary>
    /// A settable field here; Unity's Camera.main is a read-only property finding the camera tagged
    /// MainCamera.
    /// </summary>
    public static Camera main;
}

public class SerializeField : Attribute { }

public class CreateAssetMenuAttribute : Attribute
{
    public string menuName, fileName;
}
