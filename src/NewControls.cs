/*
 * Polls a TouchController every frame for one stick and seven zones, looking each control up by
 * the static indices declared below. Update does nothing until ctrl is set. Once it is, it fetches
 * the stick and every zone, then checks each one's press or release state and reads the matching
 * position, drag, timing and grid-cell values into locals. The seven zone sections copy one
 * pattern of four independent checks (multi press, single press, multi release, single release),
 * so several can run in the same frame.
 */
using UnityEngine;

[System.Serializable]
public class NewControls : MonoBehaviour {
	/// <summary>
	/// Controller that supplies the stick and zones, assigned in the Inspector. Update skips all
	/// work while this compares equal to null, and Unity's overloaded comparison also treats a
	/// destroyed controller as null.
	/// </summary>
	public TouchController ctrl;
	
	[System.NonSerialized]
	public static int STICK_RUN;
	[System.NonSerialized]
	public static int ZONE_SPINLEFT = 1;
	[System.NonSerialized]
	public static int ZONE_SPINRIGHT;
	[System.NonSerialized]
	public static int ZONE_SIDESTEPRIGHT = 2;
	[System.NonSerialized]
	public static int ZONE_SIDESTEPLEFT = 3;
	[System.NonSerialized]
	public static int ZONE_TURBO = 4;
	[System.NonSerialized]
	public static int ZONE_HURDLE = 5;
	[System.NonSerialized]
	public static int ZONE_TRUCK = 6;
	
	/// <summary>
	/// Unity calls this once per frame. The stick and zones are fetched again by index every frame,
	/// so reassigning one of the static indices takes effect on the next frame.
	/// </summary>
	public virtual void Update () {
		if (ctrl != null) {
			// The returned stick and zones are used below without a null check, so ctrl must
			// provide a control at every index used here.
			TouchStick stick_RUN = ctrl.GetStick (STICK_RUN);
			TouchZone zone_SPINRIGHT = ctrl.GetZone (ZONE_SPINRIGHT);
			TouchZone zone_SPINLEFT = ctrl.GetZone (ZONE_SPINLEFT);
			TouchZone zone_SIDESTEPRIGHT = ctrl.GetZone (ZONE_SIDESTEPRIGHT);
			TouchZone zone_SIDESTEPLEFT = ctrl.GetZone (ZONE_SIDESTEPLEFT);
			TouchZone zone_TURBO = ctrl.GetZone (ZONE_TURBO);
			TouchZone zone_HURDLE = ctrl.GetZone (ZONE_HURDLE);
			TouchZone zone_TRUCK = ctrl.GetZone (ZONE_TRUCK);
			
			// read some values
			if (stick_RUN.Pressed ())
			{
				// These reads run only while the stick reports Pressed; otherwise none of the
				// stick getters are called this frame.
				Vector2 rawDeltaVec = stick_RUN.GetVec ();						// get delta from pivot
				float movementExtent = stick_RUN.GetTilt ();					// how far has the stick moved
				float orientation = stick_RUN.GetAngle ();						// which angle has the stick
				TouchStick.StickDir digitalDir = stick_RUN.GetDigitalDir (true);	// which direction in 8 pos system
				
				// for a 3D control, we can calculate a vector2 delta at some depth
				Vector3 deltaVec = stick_RUN.GetVec3d (false, 0);
			}
			
			// read some zone stuff
			// spin right
			if(zone_SPINRIGHT.MultiPressed())	{
				// Multi-touch reads for the spin-right zone, which has index 0. The drag delta is
				// read twice from the same zone: the no-argument call gives the value named raw
				// and the call with true gives the one named corrected.
				float touch_duration = zone_SPINRIGHT.GetMultiTouchDuration();
				Vector2 fingerPos = zone_SPINRIGHT.GetMultiPos();
				Vector2 raw_drag_delta = zone_SPINRIGHT.GetMultiDragDelta();
				Vector2 corrected_drag_delta = zone_SPINRIGHT.GetMultiDragDelta(true);
			}
			
			// This check does not depend on the MultiPressed result above. If the zone reports
			// both a multi and a single press in one frame, both blocks run.
			if(zone_SPINRIGHT.UniPressed())	{
				// valid for a single touch at this zone
				float touch_duration = zone_SPINRIGHT.GetUniTouchDuration();
				// Mirrors the multi-touch reads above through the Uni getters, which the comment
				// above ties to a single touch.
				Vector2 fingerPos = zone_SPINRIGHT.GetUniPos();
				Vector2 raw_drag_delta = zone_SPINRIGHT.GetUniDragDelta();
				Vector2 corrected_drag_delta = zone_SPINRIGHT.GetUniDragDelta(true);
			}
			
			// The Released getters for this zone are called only behind this check, so none of
			// them run on frames where JustMultiReleased is false.
			if(zone_SPINRIGHT.JustMultiReleased())	{
				// These no-argument calls use the getter's default coordinate system. The portion
				// calls below pass TouchCoordSys.LOCAL explicitly, so start_pos and the position
				// fed to GetBoxPortion are separate reads that may be in different spaces.
				Vector2 start_pos = zone_SPINRIGHT.GetReleasedMultiStartPos();
				Vector2 end_pos = zone_SPINRIGHT.GetReleasedMultiEndPos();
				
				// calculate local positions in a 2x2 grid
				int start_portion = TouchZone.GetBoxPortion(2,2, zone_SPINRIGHT.GetReleasedMultiStartPos(TouchCoordSys.LOCAL));
				int end_portion = TouchZone.GetBoxPortion(2,2, zone_SPINRIGHT.GetReleasedMultiEndPos(TouchCoordSys.LOCAL));
				// Velocity and vector of the released drag come straight from the zone; they do
				// not use the grid values computed above.
				Vector2 finger_speed = zone_SPINRIGHT.GetReleasedMultiDragVel();
				Vector2 finger_vec = zone_SPINRIGHT.GetReleasedMultiDragVec();
			}
			
			// Single-touch release: the same start, end, portion, velocity and vector reads as the
			// multi-release block, through the Uni getters.
			if(zone_SPINRIGHT.JustUniReleased())	{
				Vector2 start_pos = zone_SPINRIGHT.GetReleasedUniStartPos();
				Vector2 end_pos = zone_SPINRIGHT.GetReleasedUniEndPos();
				
				// calculate local positions in a 2x2 grid
				int start_portion = TouchZone.GetBoxPortion(2,2, zone_SPINRIGHT.GetReleasedUniStartPos(TouchCoordSys.LOCAL));
				int end_portion = TouchZone.GetBoxPortion(2,2, zone_SPINRIGHT.GetReleasedUniEndPos(TouchCoordSys.LOCAL));
				Vector2 finger_speed = zone_SPINRIGHT.GetReleasedUniDragVel();
				Vector2 finger_vec = zone_SPINRIGHT.GetReleasedUniDragVec();
			}
			
			// spin left
			if(zone_SPINLEFT.MultiPressed())	{
				// Spin-left section: the same four checks as spin right, run against the zone
				// fetched with ZONE_SPINLEFT (index 1). Each block declares its locals inside its
				// own braces, which is why the same names can be reused in every block and
				// section.
				float touch_duration = zone_SPINLEFT.GetMultiTouchDuration();
				Vector2 fingerPos = zone_SPINLEFT.GetMultiPos();
				Vector2 raw_drag_delta = zone_SPINLEFT.GetMultiDragDelta();
				Vector2 corrected_drag_delta = zone_SPINLEFT.GetMultiDragDelta(true);
			}
			
			// Runs whenever UniPressed is true, whatever MultiPressed returned.
			if(zone_SPINLEFT.UniPressed())	{
				// valid for a single touch at this zone
				float touch_duration = zone_SPINLEFT.GetUniTouchDuration();
				Vector2 fingerPos = zone_SPINLEFT.GetUniPos();
				Vector2 raw_drag_delta = zone_SPINLEFT.GetUniDragDelta();
				Vector2 corrected_drag_delta = zone_SPINLEFT.GetUniDragDelta(true);
			}
			
			if(zone_SPINLEFT.JustMultiReleased())	{
				Vector2 start_pos = zone_SPINLEFT.GetReleasedMultiStartPos();
				Vector2 end_pos = zone_SPINLEFT.GetReleasedMultiEndPos();
				
				// calculate local positions in a 2x2 grid
				int start_portion = TouchZone.GetBoxPortion(2,2, zone_SPINLEFT.GetReleasedMultiStartPos(TouchCoordSys.LOCAL));
				// Uses the same 2 by 2 dimensions as start_portion. A change to the grid size has
				// to be made in both calls, or the two portions stop being comparable.
				int end_portion = TouchZone.GetBoxPortion(2,2, zone_SPINLEFT.GetReleasedMultiEndPos(TouchCoordSys.LOCAL));
				Vector2 finger_speed = zone_SPINLEFT.GetReleasedMultiDragVel();
				Vector2 finger_vec = zone_SPINLEFT.GetReleasedMultiDragVec();
			}
			
			// Single-touch release for spin left, gated independently of the multi release above.
			if(zone_SPINLEFT.JustUniReleased())	{
				Vector2 start_pos = zone_SPINLEFT.GetReleasedUniStartPos();
				Vector2 end_pos = zone_SPINLEFT.GetReleasedUniEndPos();
				
				// calculate local positions in a 2x2 grid
				int start_portion = TouchZone.GetBoxPortion(2,2, zone_SPINLEFT.GetReleasedUniStartPos(TouchCoordSys.LOCAL));
				int end_portion = TouchZone.GetBoxPortion(2,2, zone_SPINLEFT.GetReleasedUniEndPos(TouchCoordSys.LOCAL));
				Vector2 finger_speed = zone_SPINLEFT.GetReleasedUniDragVel();
				Vector2 finger_vec = zone_SPINLEFT.GetReleasedUniDragVec();
			}
			
			// sidestep right
			if(zone_SIDESTEPRIGHT.MultiPressed())	{
				// Sidestep-right section, zone index 2, following the same four-check pattern.
				float touch_duration = zone_SIDESTEPRIGHT.GetMultiTouchDuration();
				Vector2 fingerPos = zone_SIDESTEPRIGHT.GetMultiPos();
				Vector2 raw_drag_delta = zone_SIDESTEPRIGHT.GetMultiDragDelta();
				Vector2 corrected_drag_delta = zone_SIDESTEPRIGHT.GetMultiDragDelta(true);
			}
			
			if(zone_SIDESTEPRIGHT.UniPressed())	{
				// valid for a single touch at this zone
				float touch_duration = zone_SIDESTEPRIGHT.GetUniTouchDuration();
				Vector2 fingerPos = zone_SIDESTEPRIGHT.GetUniPos();
				Vector2 raw_drag_delta = zone_SIDESTEPRIGHT.GetUniDragDelta();
				Vector2 corrected_drag_delta = zone_SIDESTEPRIGHT.GetUniDragDelta(true);
			}
			
			// Multi release for sidestep right; both the default-space and LOCAL positions are
			// fetched separately, as in the sections above.
			if(zone_SIDESTEPRIGHT.JustMultiReleased())	{
				Vector2 start_pos = zone_SIDESTEPRIGHT.GetReleasedMultiStartPos();
				Vector2 end_pos = zone_SIDESTEPRIGHT.GetReleasedMultiEndPos();
				
				// calculate local positions in a 2x2 grid
				int start_portion = TouchZone.GetBoxPortion(2,2, zone_SIDESTEPRIGHT.GetReleasedMultiStartPos(TouchCoordSys.LOCAL));
				int end_portion = TouchZone.GetBoxPortion(2,2, zone_SIDESTEPRIGHT.GetReleasedMultiEndPos(TouchCoordSys.LOCAL));
				Vector2 finger_speed = zone_SIDESTEPRIGHT.GetReleasedMultiDragVel();
				Vector2 finger_vec = zone_SIDESTEPRIGHT.GetReleasedMultiDragVec();
			}
			
			if(zone_SIDESTEPRIGHT.JustUniReleased())	{
				Vector2 start_pos = zone_SIDESTEPRIGHT.GetReleasedUniStartPos();
				Vector2 end_pos = zone_SIDESTEPRIGHT.GetReleasedUniEndPos();
				
				// calculate local positions in a 2x2 grid
				int start_portion = TouchZone.GetBoxPortion(2,2, zone_SIDESTEPRIGHT.GetReleasedUniStartPos(TouchCoordSys.LOCAL));
				int end_portion = TouchZone.GetBoxPortion(2,2, zone_SIDESTEPRIGHT.GetReleasedUniEndPos(TouchCoordSys.LOCAL));
				Vector2 finger_speed = zone_SIDESTEPRIGHT.GetReleasedUniDragVel();
				Vector2 finger_vec = zone_SIDESTEPRIGHT.GetReleasedUniDragVec();
			}
			
			// sidestep left
			if(zone_SIDESTEPLEFT.MultiPressed())	{
				// Sidestep-left section, zone index 3.
				float touch_duration = zone_SIDESTEPLEFT.GetMultiTouchDuration();
				Vector2 fingerPos = zone_SIDESTEPLEFT.GetMultiPos();
				Vector2 raw_drag_delta = zone_SIDESTEPLEFT.GetMultiDragDelta();
				Vector2 corrected_drag_delta = zone_SIDESTEPLEFT.GetMultiDragDelta(true);
			}
			
			if(zone_SIDESTEPLEFT.UniPressed())	{
				// valid for a single touch at this zone
				float touch_duration = zone_SIDESTEPLEFT.GetUniTouchDuration();
				Vector2 fingerPos = zone_SIDESTEPLEFT.GetUniPos();
				Vector2 raw_drag_delta = zone_SIDESTEPLEFT.GetUniDragDelta();
				Vector2 corrected_drag_delta = zone_SIDESTEPLEFT.GetUniDragDelta(true);
			}
			
			if(zone_SIDESTEPLEFT.JustMultiReleased())	{
				Vector2 start_pos = zone_SIDESTEPLEFT.GetReleasedMultiStartPos();
				Vector2 end_pos = zone_SIDESTEPLEFT.GetReleasedMultiEndPos();
				
				// calculate local positions in a 2x2 grid
				int start_portion = TouchZone.GetBoxPortion(2,2, zone_SIDESTEPLEFT.GetReleasedMultiStartPos(TouchCoordSys.LOCAL));
				int end_portion = TouchZone.GetBoxPortion(2,2, zone_SIDESTEPLEFT.GetReleasedMultiEndPos(TouchCoordSys.LOCAL));
				Vector2 finger_speed = zone_SIDESTEPLEFT.GetReleasedMultiDragVel();
				Vector2 finger_vec = zone_SIDESTEPLEFT.GetReleasedMultiDragVec();
			}
			
			// Single-touch release for sidestep left.
			if(zone_SIDESTEPLEFT.JustUniReleased())	{
				Vector2 start_pos = zone_SIDESTEPLEFT.GetReleasedUniStartPos();
				Vector2 end_pos = zone_SIDESTEPLEFT.GetReleasedUniEndPos();
				
				// calculate local positions in a 2x2 grid
				int start_portion = TouchZone.GetBoxPortion(2,2, zone_SIDESTEPLEFT.GetReleasedUniStartPos(TouchCoordSys.LOCAL));
				int end_portion = TouchZone.GetBoxPortion(2,2, zone_SIDESTEPLEFT.GetReleasedUniEndPos(TouchCoordSys.LOCAL));
				Vector2 finger_speed = zone_SIDESTEPLEFT.GetReleasedUniDragVel();
				Vector2 finger_vec = zone_SIDESTEPLEFT.GetReleasedUniDragVec();
			}
			
			// turbo
			if(zone_TURBO.MultiPressed())	{
				// Turbo section, zone index 4.
				float touch_duration = zone_TURBO.GetMultiTouchDuration();
				Vector2 fingerPos = zone_TURBO.GetMultiPos();
				Vector2 raw_drag_delta = zone_TURBO.GetMultiDragDelta();
				Vector2 corrected_drag_delta = zone_TURBO.GetMultiDragDelta(true);
			}
			
			if(zone_TURBO.UniPressed())	{
				// valid for a single touch at this zone
				float touch_duration = zone_TURBO.GetUniTouchDuration();
				Vector2 fingerPos = zone_TURBO.GetUniPos();
				Vector2 raw_drag_delta = zone_TURBO.GetUniDragDelta();
				Vector2 corrected_drag_delta = zone_TURBO.GetUniDragDelta(true);
			}
			
			if(zone_TURBO.JustMultiReleased())	{
				Vector2 start_pos = zone_TURBO.GetReleasedMultiStartPos();
				Vector2 end_pos = zone_TURBO.GetReleasedMultiEndPos();
				
				// calculate local positions in a 2x2 grid
				int start_portion = TouchZone.GetBoxPortion(2,2, zone_TURBO.GetReleasedMultiStartPos(TouchCoordSys.LOCAL));
				int end_portion = TouchZone.GetBoxPortion(2,2, zone_TURBO.GetReleasedMultiEndPos(TouchCoordSys.LOCAL));
				Vector2 finger_speed = zone_TURBO.GetReleasedMultiDragVel();
				Vector2 finger_vec = zone_TURBO.GetReleasedMultiDragVec();
			}
			
			// Single-touch release for turbo; the portions use the LOCAL start and end positions.
			if(zone_TURBO.JustUniReleased())	{
				Vector2 start_pos = zone_TURBO.GetReleasedUniStartPos();
				Vector2 end_pos = zone_TURBO.GetReleasedUniEndPos();
				
				// calculate local positions in a 2x2 grid
				int start_portion = TouchZone.GetBoxPortion(2,2, zone_TURBO.GetReleasedUniStartPos(TouchCoordSys.LOCAL));
				int end_portion = TouchZone.GetBoxPortion(2,2, zone_TURBO.GetReleasedUniEndPos(TouchCoordSys.LOCAL));
				Vector2 finger_speed = zone_TURBO.GetReleasedUniDragVel();
				Vector2 finger_vec = zone_TURBO.GetReleasedUniDragVec();
			}
			
			// hurdle
			if(zone_HURDLE.MultiPressed())	{
				// Hurdle section, zone index 5.
				float touch_duration = zone_HURDLE.GetMultiTouchDuration();
				Vector2 fingerPos = zone_HURDLE.GetMultiPos();
				Vector2 raw_drag_delta = zone_HURDLE.GetMultiDragDelta();
				Vector2 corrected_drag_delta = zone_HURDLE.GetMultiDragDelta(true);
			}
			
			if(zone_HURDLE.UniPressed())	{
				// valid for a single touch at this zone
				float touch_duration = zone_HURDLE.GetUniTouchDuration();
				Vector2 fingerPos = zone_HURDLE.GetUniPos();
				Vector2 raw_drag_delta = zone_HURDLE.GetUniDragDelta();
				Vector2 corrected_drag_delta = zone_HURDLE.GetUniDragDelta(true);
			}
			
			if(zone_HURDLE.JustMultiReleased())	{
				Vector2 start_pos = zone_HURDLE.GetReleasedMultiStartPos();
				Vector2 end_pos = zone_HURDLE.GetReleasedMultiEndPos();
				
				// calculate local positions in a 2x2 grid
				int start_portion = TouchZone.GetBoxPortion(2,2, zone_HURDLE.GetReleasedMultiStartPos(TouchCoordSys.LOCAL));
				int end_portion = TouchZone.GetBoxPortion(2,2, zone_HURDLE.GetReleasedMultiEndPos(TouchCoordSys.LOCAL));
				Vector2 finger_speed = zone_HURDLE.GetReleasedMultiDragVel();
				Vector2 finger_vec = zone_HURDLE.GetReleasedMultiDragVec();
			}
			
			if(zone_HURDLE.JustUniReleased())	{
				Vector2 start_pos = zone_HURDLE.GetReleasedUniStartPos();
				Vector2 end_pos = zone_HURDLE.GetReleasedUniEndPos();
				
				// calculate local positions in a 2x2 grid
				int start_portion = TouchZone.GetBoxPortion(2,2, zone_HURDLE.GetReleasedUniStartPos(TouchCoordSys.LOCAL));
				int end_portion = TouchZone.GetBoxPortion(2,2, zone_HURDLE.GetReleasedUniEndPos(TouchCoordSys.LOCAL));
				Vector2 finger_speed = zone_HURDLE.GetReleasedUniDragVel();
				Vector2 finger_vec = zone_HURDLE.GetReleasedUniDragVec();
			}
			
			// truck
			if(zone_TRUCK.MultiPressed())	{
				// Truck section, zone index 6, the last zone fetched in Update.
				float touch_duration = zone_TRUCK.GetMultiTouchDuration();
				Vector2 fingerPos = zone_TRUCK.GetMultiPos();
				Vector2 raw_drag_delta = zone_TRUCK.GetMultiDragDelta();
				Vector2 corrected_drag_delta = zone_TRUCK.GetMultiDragDelta(true);
			}
			
			if(zone_TRUCK.UniPressed())	{
				// valid for a single touch at this zone
				float touch_duration = zone_TRUCK.GetUniTouchDuration();
				Vector2 fingerPos = zone_TRUCK.GetUniPos();
				Vector2 raw_drag_delta = zone_TRUCK.GetUniDragDelta();
				Vector2 corrected_drag_delta = zone_TRUCK.GetUniDragDelta(true);
			}
			
			if(zone_TRUCK.JustMultiReleased())	{
				Vector2 start_pos = zone_TRUCK.GetReleasedMultiStartPos();
				Vector2 end_pos = zone_TRUCK.GetReleasedMultiEndPos();
				
				// calculate local positions in a 2x2 grid
				int start_portion = TouchZone.GetBoxPortion(2,2, zone_TRUCK.GetReleasedMultiStartPos(TouchCoordSys.LOCAL));
				int end_portion = TouchZone.GetBoxPortion(2,2, zone_TRUCK.GetReleasedMultiEndPos(TouchCoordSys.LOCAL));
				Vector2 finger_speed = zone_TRUCK.GetReleasedMultiDragVel();
				Vector2 finger_vec = zone_TRUCK.GetReleasedMultiDragVec();
			}
			
			// Final check of the frame; after it Update returns, and the next frame fetches every
			// control again.
			if(zone_TRUCK.JustUniReleased())	{
				Vector2 start_pos = zone_TRUCK.GetReleasedUniStartPos();
				Vector2 end_pos = zone_TRUCK.GetReleasedUniEndPos();
				
				// calculate local positions in a 2x2 grid
				int start_portion = TouchZone.GetBoxPortion(2,2, zone_TRUCK.GetReleasedUniStartPos(TouchCoordSys.LOCAL));
				int end_portion = TouchZone.GetBoxPortion(2,2, zone_TRUCK.GetReleasedUniEndPos(TouchCoordSys.LOCAL));
				Vector2 finger_speed = zone_TRUCK.GetReleasedUniDragVel();
				Vector2 finger_vec = zone_TRUCK.GetReleasedUniDragVec();
			}
		}
	}
}
