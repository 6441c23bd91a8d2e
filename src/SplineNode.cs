/*
 * One spline control point with position, rotation, time and ease pair; the second constructor
 * copies another node.
 */
using UnityEngine;

public class SplineNode {
	public Vector3 Point;
	public Quaternion Rot;
	public float Time;
	public Vector2 EaseIO;
	public SplineNode( Vector3 p, Quaternion q, float t, Vector2 io ) {
		Point = p;
		Rot = q;
		Time = t;
		EaseIO = io;
	}
	public SplineNode( SplineNode o ) {
		Point = o.Point;
		Rot = o.Rot;
		Time = o.Time;
		EaseIO = o.EaseIO;
	}
}
