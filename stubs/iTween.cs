// Small working replacement for the iTween plug-in, written from MouseOrbit's calls.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	BezierPointInfo[] path;
	Hashtable args;
	float elapsed;

	public static void moveTo(GameObject target, Hashtable args) => move(target, args, new[] { args["position"] });

	public static void moveToBezier(GameObject target, Hashtable args) => move(target, args, (IList)args["bezier"]);

	static void move(GameObject target, Hashtable args, IList points)
	{
		var tween = target.AddComponent<iTween>();
		tween.args = args;
		tween.path = new BezierPointInfo[points.Count];
		var starting = target.transform.position;
		for (var i = 0; i < points.Count; i++)
		{
			var point = (Vector3)points[i];
			var end = i == points.Count - 1 ? point : (point + (Vector3)points[i + 1]) * 0.5f;
			tween.path[i] = new BezierPointInfo { starting = starting, intermediate = point, end = end };
			starting = end;
		}
	}

	public void Update()
	{
		var time = Convert.ToSingle(args["time"]);
		var share = Math.Min((elapsed += Time.deltaTime) / time, 1);
		// Only easeInOutSine is eased; any other transition moves at constant speed, whereas
		// iTween offers many easing curves.
		if (args["transition"] is "easeInOutSine")
			share = (1 - MathF.Cos(MathF.PI * share)) / 2;
		var i = Math.Min((int)(share * path.Length), path.Length - 1);
		var s = share * path.Length - i;
		transform.position = path[i].starting * ((1 - s) * (1 - s)) + path[i].intermediate * (2 * s * (1 - s)) + path[i].end * (s * s);
		if (elapsed >= time)
		{
			gameObject.components.Remove(this);
			gameObject.SendMessage((string)args["onComplete"]);
		}
	}
}
