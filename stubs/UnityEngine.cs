// A plain stand-in for the Unity engine: only what this project uses.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class RequireComponent : Attribute { public RequireComponent(Type type) { } }

public enum KeyCode { Space, C, LeftShift }

public enum CollisionFlags { None, Below = 4 }

public struct Vector3 {
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 zero => new();
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}

public static class Time { public static float deltaTime = 0.02f; }

public static class Screen { public static int sleepTimeout; }

public static class Input {
    public static Vector3 acceleration;
    public static HashSet<KeyCode> keys = new();
    public static Dictionary<string, float> axes = new();
    public static bool GetKey(KeyCode key) => keys.Contains(key);
    public static float GetAxis(string name) => axes[name];
}

public class GameObject {
    public Transform transform = new();
    internal List<Component> components = new();
    public T AddComponent<T>() where T : Component, new() {
        T component = new() { gameObject = this };
        components.Add(component);
        return component;
    }
    // No scene, so nothing is found.
    public static GameObject Find(string path) => null;
}

public class Component {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public Component GetComponent(Type type) => gameObject.components.Find(type.IsInstanceOfType);
}

public class MonoBehaviour : Component { }

public class Transform {
    public Vector3 position;
    // Nothing turns the player, so local and world directions are the same.
    public Vector3 TransformDirection(Vector3 direction) => direction;
}

public class CharacterController : Component {
    public float height = 2;
    // A flat floor at y = 0: Below when the move ends on it.
    public CollisionFlags Move(Vector3 motion) {
        Vector3 p = transform.position;
        transform.position = p = new(p.x + motion.x, Math.Max(0, p.y + motion.y), p.z + motion.z);
        return p.y > 0 ? CollisionFlags.None : CollisionFlags.Below;
    }
}
