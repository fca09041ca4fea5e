// Stand-in for the Unity engine: only what src/ calls, so the scripts' own logic runs.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine;

/// <summary>
/// Unlike Unity, AddComponent here calls no Awake or OnEnable, and SetActive messages only the
/// object's own components, not its children.
/// </summary>
public class Object
{
	public static implicit operator bool(Object o) => o != null;
}

public struct Vector3
{
	public float x, y, z;

	public Vector3(float x, float y, float z)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public override string ToString() => $"({x}, {y}, {z})";
}

public class GameObject : Object
{
	public string tag = "Untagged";
	public bool activeSelf = true;
	public Transform transform;
	public List<Component> components = new();

	public GameObject()
	{
		transform = AddComponent<Transform>();
	}

	public bool activeInHierarchy => activeSelf && (!transform.parent || transform.parent.gameObject.activeInHierarchy);

	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T();
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	public void SetActive(bool value)
	{
		if (activeSelf == value)
			return;
		activeSelf = value;
		SendMessage(value ? "OnEnable" : "OnDisable");
	}

	public void SendMessage(string methodName) => components.ForEach(c => c.Call(methodName));
}

public class Component : Object
{
	public GameObject gameObject;

	public Transform transform => gameObject.transform;

	// By name, private or not, as the engine does.
	public void Call(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

	public T GetComponentInParent<T>() where T : Component
	{
		for (Transform t = transform; t; t = t.parent)
			foreach (Component c in t.gameObject.components)
				if (c is T found)
					return found;
		return null;
	}
}

public class Transform : Component
{
	public Transform parent;
	public Vector3 position;
	public Vector3 forward;

	public void LookAt(Vector3 p)
	{
		float x = p.x - position.x, y = p.y - position.y, z = p.z - position.z;
		float length = MathF.Sqrt(x * x + y * y + z * z);
		forward = new Vector3(x / length, y / length, z / length);
	}
}

public class Collider : Component
{
}

public class MonoBehaviour : Component
{
	/// <summary>
	/// Runs the method on a thread-pool task, where Unity runs it on the main thread.
	/// </summary>
	public void Invoke(string methodName, float time) => Task.Delay(TimeSpan.FromSeconds(time)).ContinueWith(t => Call(methodName));
}
