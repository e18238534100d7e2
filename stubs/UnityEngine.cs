// Plain stand-in for the Unity engine: only the members that the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public class MonoBehaviour
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}

public class GameObject
{
	public static List<GameObject> all = new();
	public Transform transform = new();
	public List<MonoBehaviour> components = new();
	public GameObject() => all.Add(this);

	public T AddComponent<T>() where T : MonoBehaviour, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	/// <summary>
	/// Only public methods are found, and a missing one is skipped silently; Unity's SendMessage
	/// also reaches non-public methods and by default logs an error when no component receives it.
	/// </summary>
	public void SendMessage(string methodName)
	{
		foreach (var component in components.ToArray())
			component.GetType().GetMethod(methodName)?.Invoke(component, null);
	}
}

public class Transform
{
	public Vector3 position, eulerAngles, lookedAt;
	/// <summary>
	/// Angles simply add up and can leave 0–360; Unity's eulerAngles stay within that range.
	/// </summary>
	public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);
	public void LookAt(Vector3 worldPosition) => lookedAt = worldPosition;
}

public static class Screen
{
	public static bool showCursor = true;
	public static Resolution[] resolutions;
	public static int width, height;
	public static void SetResolution(int width, int height, bool fullscreen) => (Screen.width, Screen.height) = (width, height);
}

public record struct Resolution(int width, int height);
public record struct Rect(float x, float y, float width, float height);
public record Texture2D(int width, int height);
public class GUISkin { }

public static class GUI
{
	public static Rect drawn;
	public static void DrawTexture(Rect position, Texture2D image) => drawn = position;
}

public static class Input
{
	public static bool anyKeyDown;
	public static float mouseX, mouseY;
	public static float GetAxis(string axisName) => axisName == "Mouse X" ? mouseX : mouseY;
}

public static class Application
{
	public static bool quit;
	public static void Quit() => quit = true;
}

public static class Time
{
	public static float deltaTime;
}

public static class Mathf
{
	public static float Floor(float f) => MathF.Floor(f);
	public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public static class Random
{
	static System.Random random = new();
	public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);

	public static Vector3 onUnitSphere
	{
		get
		{
			float z = Range(-1, 1), angle = Range(0, 2 * MathF.PI), r = MathF.Sqrt(1 - z * z);
			return new(r * MathF.Cos(angle), r * MathF.Sin(angle), z);
		}
	}
}

public class AddComponentMenuAttribute : Attribute
{
	public AddComponentMenuAttribute(string menuName) { }
}
