/*
 * Drives the screensaver scripts through Program's Load, Frame and Main and checks clamping,
 * drift, spin speed and quitting.
 */
using System;
using UnityEngine;
using Xunit;

public class ScreensaverTests
{
	[Fact]
	public void ClampAngleFoldsThenClamps()
	{
		Assert.Equal(10, MouseOrbit.ClampAngle(370, -20, 80));
		Assert.Equal(-20, MouseOrbit.ClampAngle(-400, -20, 80));
	}

	[Fact]
	public void StartDriftAimLabelLogoSpinAndWobble()
	{
		Program.Load();
		// Index 0 is the MouseOrbit added in Load; index 1 must be a tween that Start already
		// attached.
		var tween = Assert.IsType<iTween>(Program.camera.components[1]);
		var orbit = (MouseOrbit)Program.camera.components[0];
		orbit.tweenmetarget();
		Program.Frame(80);
		var p = Program.camera.transform.position;
		Assert.InRange(Math.Sqrt(p.x * p.x + (p.z - 2) * (p.z - 2) + (p.y > 1 ? p.y * p.y : 0)), p.y > 1 ? 2.999 : 0, 3.501);
		// After 80 seconds the first tween has removed itself, so a different one now sits at
		// index 1.
		Assert.NotSame(tween, Assert.IsType<iTween>(Program.camera.components[1]));
		Assert.Equal((true, false, new Vector3(0, 0, 2), "1 day per second", new Rect(1715, 5, 200, 50)), (p.y >= 1, Screen.showCursor, Program.camera.transform.lookedAt, slider.days, GUI.drawn));
		slider.mp = 1.37f;
		Program.Frame(2);
		slider.mp = 1;
		Assert.Equal(-413.7, Program.planet.transform.eulerAngles.y, 3);
		Assert.Equal("1.3 days per second", slider.days);
		p = orbit.myt.transform.position;
		Assert.InRange(Math.Max(Math.Abs(p.x), Math.Max(Math.Abs(p.y), Math.Abs(p.z))), 1e-9, 0.2);
	}

	[Fact]
	public void MouseOrKeyQuits()
	{
		Program.Main(["1", "1"]);
		Assert.False(Application.quit);
		Program.Main(["1", "mouse"]);
		Assert.True(Application.quit);
		// Quit and key state are static and survive Load, so the test clears them itself.
		Application.quit = false;
		Program.Main(["key"]);
		Input.anyKeyDown = false;
		Assert.True(Application.quit);
	}
}
