// Stand-in for the Unity engine: only the members this project calls. It draws nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }

public struct Vector3
{
	public float x, y, z;
	public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
	public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	public static Vector3 operator /(Vector3 a, float d) => a * (1 / d);
	public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
}

public struct Color
{
	public float r, g, b;
	public static readonly Color red = new Color { r = 1 }, green = new Color { g = 1 }, blue = new Color { b = 1 };
}

public static class Debug
{
	public static void Log(object message) => Console.WriteLine(message);
	/// <summary>
	/// DrawLine has an empty body here, so nothing is drawn, unlike Unity, which shows the line in
	/// the Scene view for the duration.
	/// </summary>
	public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
}

public class Component
{
	public GameObject gameObject { get; internal set; }
	public Transform transform => gameObject.transform;
}

public class Transform : Component { public Vector3 position; }

public class MonoBehaviour : Component { public bool enabled = true; }

public class GameObject
{
	public string name;
	public int layer;
	public bool activeSelf { get; private set; } = true;
	public Transform transform { get; }
	List<Component> components = new();

	public GameObject(string name)
	{
		this.name = name;
		transform = AddComponent<Transform>();
	}

	public T AddComponent<T>() where T : Component, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		if (activeSelf)
		{
			Send(component, "Awake");
			Send(component, "OnEnable");
		}
		return component;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	/// <summary>
	/// Activating sends only OnEnable and deactivating sends nothing. Unity also runs a
	/// still-pending Awake on first activation and sends OnDisable on deactivation.
	/// </summary>
	public void SetActive(bool value)
	{
		bool enabling = value && !activeSelf;
		activeSelf = value;
		if (enabling)
			components.ForEach(c => Send(c, "OnEnable"));
	}

	static void Send(Component component, string message) =>
		component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
}

public struct RaycastHit { public Transform transform; public float distance; }

public class SphereCollider : Component
{
	internal static List<SphereCollider> all = new();
	public float radius = 0.5f;
	public SphereCollider() { all.Add(this); }
}

public static class Physics
{
	public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float maxDistance, int layerMask)
	{
		var d = direction / (float)Math.Sqrt(Vector3.Dot(direction, direction));
		return SphereCollider.all.Where(s => (layerMask >> s.gameObject.layer & 1) != 0).Select(s =>
		{
			var m = origin - s.transform.position;
			float b = Vector3.Dot(m, d);
			return new RaycastHit { transform = s.transform, distance = -b - (float)Math.Sqrt(b * b - Vector3.Dot(m, m) + s.radius * s.radius) };
		}).Where(h => h.distance >= 0 && h.distance <= maxDistance).ToArray();
	}

	public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) =>
		RaycastAll(origin, direction, maxDistance, layerMask).Length > 0;
}
