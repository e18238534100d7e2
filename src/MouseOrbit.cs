/*
 * Moves the camera slowly around a point halfway between the world origin and the target, and
 * quits on any key press or mouse movement. Start hides the cursor, goes fullscreen at the last
 * listed resolution, and begins iTween moves whose completion callback calls tweenme again, so the
 * drift keeps repeating. Each LateUpdate checks for input, turns slider.mp into a days-per-second
 * label, and re-aims the camera.
 */
using System;
using UnityEngine;
using System.Collections;

[AddComponentMenu("Camera-Control/Mouse Orbit"), System.Serializable]
public class MouseOrbit : MonoBehaviour
{
	public Transform target;
	public GameObject myt;
	public float distance = 10.0f;
	public float xSpeed = 250.0f;
	public float ySpeed = 120.0f;
	public int yMinLimit = -20;
	public int yMaxLimit = 80;
	private float last = 1f;
	private object lastx;
	private object lasty;
	
	public void Start() 
	{
		this.myt = new GameObject();
		Screen.showCursor = false;
		Resolution[] resolutions = Screen.resolutions;
		Screen.SetResolution(resolutions[resolutions.Length - 1].width, resolutions[resolutions.Length - 1].height, true);
		this.tweenme();
	}
	
	public void tweenme() 
	{
		// Picks a point 3 to 3.5 units from the halved target position; the y value is raised to
		// at least 1 below.
		var randomPoint = new Vector3(this.target.position.x / 2, this.target.position.y / 2, this.target.position.z / 2) + UnityEngine.Random.onUnitSphere * UnityEngine.Random.Range(3, 3.5f);
		iTween.moveTo(this.gameObject, new Hashtable { { "time", 80 }, { "transition", "easeInOutSine" }, { "position", new Vector3(randomPoint.x, randomPoint.y > 1 ? randomPoint.y : 1, randomPoint.z) }, { "onComplete", "tweenme" } });
	}
	
	public void tweenmetarget() 
	{
		var positions = new UnityScript.Lang.Array();
		var maxOffset = 0.2f;
		for (var i = 0; i <= 499; ++i) {
			positions[i] = new Vector3(UnityEngine.Random.Range(-maxOffset, maxOffset), UnityEngine.Random.Range(-maxOffset, maxOffset), UnityEngine.Random.Range(-maxOffset, maxOffset));
		}
		iTween.moveToBezier(this.myt, new Hashtable { { "time", 1500 }, { "transition", "linear" }, { "bezier", positions }, { "onComplete", "tweenmetarget" } });
	}
	
	public void LateUpdate() 
	{
		if (Input.anyKeyDown) 
		{
			Application.Quit();
		}
		if (lastx != null) 
		{
			// The axis values from the first frame are boxed, and object.Equals compares them by
			// value, so any later change quits.
			if (!object.Equals(lastx, Input.GetAxis("Mouse X")) || !object.Equals(lasty, Input.GetAxis("Mouse Y"))) 
			{
				Application.Quit();
			}
		}
		else 
		{
			lastx = Input.GetAxis("Mouse X");
			lasty = Input.GetAxis("Mouse Y");
		}
		this.last = slider.mp;
		// Truncates to one decimal: mp 2.37 gives 2.3, and exactly 1 uses the singular label.
		var daysPerSecond = Mathf.Floor(slider.mp * 10) / 10;
		slider.days = (daysPerSecond != 1 ? (daysPerSecond + " days per second") : (daysPerSecond + " day per second"));
		base.transform.LookAt(new Vector3(this.target.position.x / 2, this.target.position.y / 2, this.target.position.z / 2));
	}
	
	public static float ClampAngle(float angle, float min, float max) 
	{
		// Adjusts by one turn only, then clamps: 400 with limits -20 and 80 becomes 40.
		if (angle < -360) 
		{
			angle += 360;
		}
		if (angle > 360) 
		{
			angle -= 360;
		}
		return Mathf.Clamp(angle, min, max);
	}
}
