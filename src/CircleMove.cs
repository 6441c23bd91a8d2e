/*
 * Computes a point that orbits targetPos at circleRadius and writes it to SelfPos for another
 * component to read. It only advances when DoFixedUpdate is called from outside. Yaw keeps
 * decreasing at horizontalAngleSpeed, while the pitch follows moveType: fixed at minVertical,
 * swinging between minVertical and maxVertical, or climbing without limit. LINE puts SelfPos on
 * the target itself.
 */
using UnityEngine;

public class CircleMove : MonoBehaviour {

    public Vector3 targetPos;
    private Vector3 selfPos;
    public Vector3 SelfPos
    {
        get
        {
            return selfPos;
        }
        set
        {
            selfPos = value;
        }
    }
    public MoveType moveType;
    public float horizontalAngleSpeed = 100.0f;
    public float verticalAngleSpeed = 120.0f;
    [Range(-90.0f, 90.0f)]
    public int minVertical;
    [Range(-90.0f, 90.0f)]
    public int maxVertical = 60;
    public float circleRadius = 10.0f;

    /// <summary>
    /// Yaw and pitch in degrees. Both carry over between calls, so the orbit continues from where
    /// it stopped.
    /// </summary>
    private float xAngle = 0.0f;
    private float yAngle = 0.0f;

    private float floatValue = 0.0f;
    void Start () {
	}
    private void SetMoveType(MoveType type)
    {
        moveType = type;
    }

    public void DoFixedUpdate()
    {
        if (moveType == MoveType.CIRCLE_PLANE)
        {
            // Plane mode holds the pitch at minVertical, so the orbit stays in one tilted plane.
            yAngle = minVertical;
            yAngle = Mathf.Lerp(yAngle, minVertical, 0.01f);
            UpdateCircleTargetPos();
        }
        else if (moveType == MoveType.CIRCLE_RANGE)
        {
            UpdateCircle3DTargetPos();
            UpdateCircleTargetPos();
        }
        else if(moveType == MoveType.CIRCLE_RANDOM)
        {
            UpdateCircleRandomTargetPos();
            UpdateCircleTargetPos();
        }
        else if(moveType == MoveType.LINE)
        {
            UpdateLineTargetPos();
        }
    }

    private void UpdateCircleTargetPos()
    {
        xAngle -= horizontalAngleSpeed * Time.deltaTime;
        Quaternion rotation = Quaternion.Euler(yAngle, xAngle, 0);
        // Scales the radius by the absolute world x scale. For example, radius 10 at scale 0.5
        // gives 5 units. The offset points backwards along Z and is rotated by pitch and yaw.
        float offset = Mathf.Abs(transform.lossyScale.x) * circleRadius;
        SelfPos = rotation * new Vector3(0.0f, 0.0f, -offset) + targetPos;
    }

    private void UpdateCircle3DTargetPos()
    {
        // Converts verticalAngleSpeed from degrees to radians for the sine phase. At 120, the
        // phase advances 2π/3 per second, which is one full swing every 3 seconds.
        floatValue += verticalAngleSpeed * Mathf.PI / 180.0f * Time.deltaTime;
        // Example: min 0 and max 60 give a swing of ±30 around 30, so the pitch runs from 0 to 60.
        // The centre term uses integer division, so 0 and 61 give a centre of 30.
        yAngle = Mathf.Sin(floatValue) * (maxVertical - minVertical) / 2 + (minVertical + maxVertical) / 2;
    }

    private void UpdateCircleRandomTargetPos() {
        // Random mode adds verticalAngleSpeed degrees per second with no bound, so the orbit keeps
        // rolling over the top.
        yAngle += verticalAngleSpeed * Time.deltaTime;
    }

    private void UpdateLineTargetPos()
    {
        SelfPos = targetPos;
    }

    /// <summary>
    /// Wraps by one step of 360 at most and then clamps. For example, 400 with range -90 to 90
    /// becomes 40, then 40.
    /// </summary>
    private static float ClampAngle(float angle, float min, float max)
    {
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
