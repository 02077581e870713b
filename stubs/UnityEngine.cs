// Stand-in for the Unity engine: only the members that src/ and the example call; no physics or rendering.
using System;
using System.Collections.Generic;

namespace UnityEngine {
public class GameObject {
	public List<Component> components = new List<Component>();
	public Transform transform;
	public GameObject() { transform = AddComponent<Transform>(); }
	/// <summary>
	/// Unlike Unity, which runs Awake and later Start on an added script, this stub calls no
	/// lifecycle methods.
	/// </summary>
	public T AddComponent<T>() where T : Component, new() {
		T component = new T();
		component.gameObject = this;
		components.Add(component);
		return component;
	}
}

public class Component {
	public GameObject gameObject;
	public Component GetComponent(Type type) { return gameObject.components.Find(type.IsInstanceOfType); }
	public Component[] GetComponents(Type type) { return gameObject.components.FindAll(type.IsInstanceOfType).ToArray(); }
}

public class Behaviour : Component { public bool enabled = true; }
public class MonoBehaviour : Behaviour {}
public class WheelCollider : Behaviour {}

public class Transform : Component {
	List<Transform> children = new List<Transform>();
	public int childCount { get { return children.Count; } }
	public Transform GetChild(int index) { return children[index]; }
	public void SetParent(Transform parent) { parent.children.Add(this); }
}
}
