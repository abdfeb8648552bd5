// Stand-in for the Unity engine: it prints what Unity would do.
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object {
	public string name;
	/// <summary>
	/// Only prints; Unity removes the object after t seconds.
	/// </summary>
	public static void Destroy(Object obj, float t = 0f){ Console.WriteLine ("Destroy " + obj.name + " in " + t + " s"); }
}

public class GameObject : Object {
	internal List<Component> components = new ();
	public Transform transform;
	public bool activeSelf = true;
	public GameObject(string name){
		this.name = name;
		transform = AddComponent<Transform> ();
	}
	public void SetActive(bool value){ activeSelf = value; }
	public T AddComponent<T>() where T : Component, new(){
		T component = new T ();
		component.name = name;
		component.gameObject = this;
		components.Add (component);
		Call (component, "Awake");
		// Start runs at once here, unlike Unity, which calls it just before the component's first
		// frame update.
		Call (component, "Start");
		return component;
	}
	public void SendMessage(string methodName){
		if (!activeSelf) return;
		foreach (Component component in components) {
			Call (component, methodName);
		}
	}
	static void Call(Component component, string methodName){
		component.GetType ().GetMethod (methodName, Instance | Public | NonPublic)?.Invoke (component, null);
	}
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T[] GetComponentsInChildren<T>(){
		return gameObject.components.OfType<T> ().Concat (transform.children.SelectMany (child => child.GetComponentsInChildren<T> ())).ToArray ();
	}
}

public class MonoBehaviour : Component { }

public class Transform : Component {
	internal List<Transform> children = new ();
	public Vector3 localPosition;
	public void SetParent(Transform parent){ parent.children.Add (this); }
	/// <summary>
	/// Looks at direct children only; Unity's Find also accepts slash-separated paths.
	/// </summary>
	public Transform Find(string name){ return children.Find (child => child.name == name); }
}

public struct Vector3 { public static Vector3 zero; }

public class ParticleSystem : Component { public float duration, startLifetime; }

public struct Keyframe { public Keyframe(float time, float value){ } }

public enum WrapMode { ClampForever = 8 }

public class AnimationCurve { public AnimationCurve(params Keyframe[] keys){ } }

public class AnimationClip {
	public WrapMode wrapMode;
	public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve){ }
}

public class Animation : Component {
	public void AddClip(AnimationClip clip, string newName){ }
	public void Play(string animation){ Console.WriteLine ("Play " + animation + " on " + name); }
}

public static class Application {
	public static string bundleIdentifier = "com.example.game";
	public static void OpenURL(string url){ Console.WriteLine ("OpenURL " + url); }
}
