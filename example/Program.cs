// The engine's part: builds the scene in code and runs the frames.
using System;
using UnityEngine;

public static class Program
{
	public static GameObject planet, camera;

	public static void Load()
	{
		// GameObject.all is static and every constructor appends to it, so without this a second
		// Load would keep messaging the previous scene's objects.
		GameObject.all.Clear();
		planet = new GameObject();
		planet.transform.position = new(0, 0, 4);
		planet.AddComponent<rotate>();
		new GameObject().AddComponent<slider>().mybg = new Texture2D(200, 50);
		camera = new GameObject();
		camera.transform.position = new(0, 2, -10);
		camera.AddComponent<MouseOrbit>().target = planet.transform;
		Screen.resolutions = [new(640, 480), new(1280, 720), new(1920, 1080)];
		Send("Start");
	}

	public static void Frame(float seconds)
	{
		Time.deltaTime = seconds;
		Send("Update");
		Send("LateUpdate");
		Send("OnGUI");
	}

	static void Send(string methodName)
	{
		// The snapshot lets a handler create objects without breaking the loop; those new objects
		// first get the next message.
		foreach (var gameObject in GameObject.all.ToArray())
			gameObject.SendMessage(methodName);
	}

	public static void Main(string[] args)
	{
		Load();
		foreach (var arg in args)
		{
			Input.anyKeyDown = arg == "key";
			Input.mouseX = arg == "mouse" ? 1 : 0;
			// A word such as "key" or "mouse" fails to parse, leaving seconds at 0, so that frame
			// advances no time.
			float.TryParse(arg, out var seconds);
			Frame(seconds);
			Console.WriteLine(Application.quit ? "quit" : $"{camera.transform.position} looks at {camera.transform.lookedAt}; turn {planet.transform.eulerAngles.y}; {slider.days}; {GUI.drawn}; {Screen.width}x{Screen.height}, cursor {Screen.showCursor}");
			if (Application.quit)
				return;
		}
	}
}
