/*
 * Links a CircleMove and a FloatObjectMove on the same object during each physics step. The follow
 * target's position becomes the orbit centre, and the orbit point becomes the float move's target;
 * then the float move advances. SwiftFollow switches to direct, instant following.
 * RecoverInitFollow restores the random orbit and the lerp values that Awake captured.
 */
using UnityEngine;


[RequireComponent(typeof(CircleMove))]
[RequireComponent(typeof(FloatObjectMove))]
public class DragonCompoent : MonoBehaviour {

	public CircleMove _point;

	public FloatObjectMove _move;

    public Transform followTarget;

    private float initMoveSpeedLerp;

    private float initChildSpeedLerp;

	// Use this for initialization
	void Awake () {
		_point = GetComponent<CircleMove>();
		_move = GetComponent<FloatObjectMove>();
        // Caches the lerp divisors so RecoverInitFollow can restore them after SwiftFollow
        // overwrites them.
        initMoveSpeedLerp = _move.moveSpeedLerp;
        initChildSpeedLerp = _move.childSpeedLerp;
    }
	
	void FixedUpdate ()
	{
		if (_point != null && followTarget != null){
			_point.targetPos = followTarget.transform.position;
		}

		_point.DoFixedUpdate();

		if (_move != null && _point != null){
			_move.targetPos = _point.SelfPos;
		}

		_move.DoFixedUpdate();
	}

    public void SwiftFollow()
    {
        _point.moveType = MoveType.LINE;
        // A divisor of 1 closes the whole gap each step. Together with LINE mode, the body snaps
        // onto the follow target.
        _move.moveSpeedLerp = 1f;
        _move.childSpeedLerp = 1f;
    }

    public void RecoverInitFollow()
    {
        // Always returns to CIRCLE_RANDOM, whatever moveType was set at start.
        _point.moveType = MoveType.CIRCLE_RANDOM;
        _move.moveSpeedLerp = initMoveSpeedLerp;
        _move.childSpeedLerp = initChildSpeedLerp;
    }
}
