/*
 * Serializable holder for the three Vector3 points of one Bezier segment.
 */
using System;
using UnityEngine;

[System.Serializable]
public class BezierPointInfo
{
	public Vector3 starting;
	public Vector3 intermediate;
	public Vector3 end;
}
