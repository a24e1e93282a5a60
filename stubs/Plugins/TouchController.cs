// Stand-in for the outside touch-control asset scripts (TouchController, TouchStick, TouchZone, TouchCoordSys, CFInput),
// written from this project's calls: they keep the touch state the host gives them and return it.
using UnityEngine;

public enum TouchCoordSys { SCREEN, LOCAL }

public class TouchController : MonoBehaviour
{
	public TouchStick[] sticks = { new TouchStick() };
	public TouchZone[] zones = { new TouchZone(), new TouchZone(), new TouchZone(), new TouchZone(), new TouchZone(), new TouchZone(), new TouchZone() };

	public TouchStick GetStick(int index) { return sticks[index]; }
	public TouchZone GetZone(int index) { return zones[index]; }
}

public class TouchStick
{
	public enum StickDir { NEUTRAL, U, UR, R, DR, D, DL, L, UL }

	public bool pressed;
	// The stick's delta from its pivot, each axis -1..1.
	public Vector2 vec;

	public bool Pressed() { return pressed; }
	public Vector2 GetVec() { return vec; }
	public float GetTilt() { return Mathf.Min(vec.magnitude, 1); }
	public float GetAngle() { return Mathf.Atan2(vec.x, vec.y) * Mathf.Rad2Deg; }
	public Vector3 GetVec3d(bool flip, float angle) { return new Vector3(vec.x, 0, vec.y); }

	public StickDir GetDigitalDir(bool eightWay)
	{
		if (GetTilt() < 0.5f) return StickDir.NEUTRAL;
		int sector = Mathf.FloorToInt((GetAngle() + 360 + 22.5f) / 45) % 8;
		return (StickDir)(sector + 1);
	}
}

public class TouchZone
{
	public bool multiPressed, uniPressed, justMultiReleased, justUniReleased;
	public float duration;
	public Vector2 pos, dragDelta, startPos, endPos, dragVel;

	public bool MultiPressed() { return multiPressed; }
	public bool UniPressed() { return uniPressed; }
	public bool JustMultiReleased() { return justMultiReleased; }
	public bool JustUniReleased() { return justUniReleased; }
	public float GetMultiTouchDuration() { return duration; }
	public Vector2 GetMultiPos() { return pos; }
	public Vector2 GetMultiDragDelta(bool corrected = false) { return dragDelta; }
	public float GetUniTouchDuration() { return duration; }
	public Vector2 GetUniPos() { return pos; }
	public Vector2 GetUniDragDelta(bool corrected = false) { return dragDelta; }
	public Vector2 GetReleasedMultiStartPos(TouchCoordSys cs = TouchCoordSys.SCREEN) { return startPos; }
	public Vector2 GetReleasedMultiEndPos(TouchCoordSys cs = TouchCoordSys.SCREEN) { return endPos; }
	public Vector2 GetReleasedMultiDragVel() { return dragVel; }
	public Vector2 GetReleasedMultiDragVec() { return endPos - startPos; }
	public Vector2 GetReleasedUniStartPos(TouchCoordSys cs = TouchCoordSys.SCREEN) { return startPos; }
	public Vector2 GetReleasedUniEndPos(TouchCoordSys cs = TouchCoordSys.SCREEN) { return endPos; }
	public Vector2 GetReleasedUniDragVel() { return dragVel; }
	public Vector2 GetReleasedUniDragVec() { return endPos - startPos; }

	// The cell, row by row, that a position normalised to 0..1 falls in on a cols x rows grid.
	public static int GetBoxPortion(int cols, int rows, Vector2 pos)
	{
		int col = Mathf.Clamp(Mathf.FloorToInt(pos.x * cols), 0, cols - 1);
		int row = Mathf.Clamp(Mathf.FloorToInt(pos.y * rows), 0, rows - 1);
		return row * cols + col;
	}
}

public class CFInput
{
	public static TouchController ctrl;

	// The stick of ctrl while it is pressed, else the keyboard's axis.
	public static float GetAxis(string name)
	{
		if (ctrl && ctrl.GetStick(0).Pressed())
			return name == "Horizontal" ? ctrl.GetStick(0).vec.x : name == "Vertical" ? ctrl.GetStick(0).vec.y : 0;
		return Input.GetAxis(name);
	}

	public static bool GetKey(KeyCode key) { return Input.GetKey(key); }
	public static bool GetKeyDown(KeyCode key) { return Input.GetKeyDown(key); }
}
