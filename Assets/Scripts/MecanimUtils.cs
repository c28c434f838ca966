/*
 * Declares two serializable enums: ConstraintAxis has three axes and ControlState has seven
 * touch-control states.
 */
using System;
using UnityEngine;

[Serializable]
public enum ConstraintAxis
{
	X,
	Y,
	Z,
}

[Serializable]
public enum ControlState
{
	WaitingForFirstTouch,
	WaitingForSecondTouch,
	MovingCharacter,
	WaitingForMovement,
	ZoomingCamera,
	RotatingCamera,
	WaitingForNoFingers,
}
