/*
 * Moves a root transform and a chain of child transforms as a trailing body. Init, run from Start,
 * snapshots each part's position, forward and local euler angles. In bone mode it also records
 * each link's rest spacing. DoFixedUpdate, called from outside, first moves the simulated nodes,
 * then writes them back to the transforms. The root eases toward targetPos, and each child eases
 * toward a point behind its predecessor along that predecessor's heading.
 */
using System.Collections.Generic;
using UnityEngine;

public class FloatMoveNodePos
{
    public Vector3 position;
    public Vector3 direction;
    public Vector3 bornDirection;
    /// <summary>
    /// Rest distance to the previous link, divided by the world x scale. It is set only when
    /// isBoneChild is true.
    /// </summary>
    public float bornLastDistance;
    public FloatMoveNodePos(Vector3 pos, Vector3 dir, Vector3 borndir)
    {
        position = pos; direction = dir; bornDirection = borndir;
    }
}
public class FloatObjectMove : MonoBehaviour
{
    public Transform Root;
    public Vector3 targetPos;
    public List<Transform> children;
    private FloatMoveNodePos mainPartPos;
    private List<FloatMoveNodePos> childrenPos;
    public float jointDistance;
    public bool isBoneChild = true;
    /// <summary>
    /// Divisor of the remaining gap per step. 1 snaps to the target; 4 with a gap of 8 moves 2.
    /// </summary>
    [Range(1.0f, 100.0f)]
    public float moveSpeedLerp = 1.0f;

    [Range(1.0f, 100.0f)]
    public float childSpeedLerp = 1.0f;

    /// <summary>
    /// When true, each node faces its target or predecessor rather than this step's displacement.
    /// This keeps the heading steady when steps are small.
    /// </summary>
    public bool RemoveShake = true;

    void Start()
    {
        Init();
    }

    private void Init()
    {
        // The rest local euler angles are stored in bornDirection. They are added back after each
        // forward assignment in bone mode.
        mainPartPos = new FloatMoveNodePos(Root.position, Root.forward, Root.localEulerAngles);
        if (children != null)
        {
            childrenPos = new List<FloatMoveNodePos>();
            for (int i = 0; i < children.Count; i++)
            {
                FloatMoveNodePos pos = new FloatMoveNodePos(children[i].position, children[i].forward, children[i].localEulerAngles);
                if (isBoneChild)
                {
                    if (i == 0)
                    {
                        // Dividing by scale here and multiplying by the current scale in the
                        // update keeps spacing proportional if the object is rescaled later.
                        pos.bornLastDistance = Vector3.Distance(mainPartPos.position, pos.position) / Mathf.Abs(transform.lossyScale.x);
                    }
                    else
                    {
                        pos.bornLastDistance = Vector3.Distance(childrenPos[i - 1].position, pos.position) / Mathf.Abs(transform.lossyScale.x);
                    }
                }

                childrenPos.Add(pos);

            }
        }
    }

    public void DoFixedUpdate()
    {
        UpdateAllPartPos();
        UpdateAllPartTrans();
    }

    private void UpdateAllPartPos()
    {
        Vector3 distance = targetPos - mainPartPos.position;
        Vector3 pos = mainPartPos.position + distance / moveSpeedLerp;
        Vector3 dir = Vector3.zero;
        if (RemoveShake)
        {
            dir = targetPos - mainPartPos.position;
        }
        else
        {
            dir = pos - mainPartPos.position;
        }
        // Keeps the previous heading when the node sits exactly on its target, so the forward is
        // never set from a zero vector.
        if (dir != Vector3.zero)
        {
            mainPartPos.direction = dir;
        }
        mainPartPos.position = pos;

        for (int i = 0; i < childrenPos.Count; i++)
        {
            FloatMoveNodePos mainPos = i == 0 ? mainPartPos : childrenPos[i - 1];
            // The goal is the predecessor's position minus its normalised heading times the
            // spacing. The spacing is either the rescaled bone rest distance or jointDistance.
            Vector3 targetChildPos = mainPos.position + mainPos.direction.normalized * -1.0f * (isBoneChild ? childrenPos[i].bornLastDistance * Mathf.Abs(transform.lossyScale.x) : jointDistance);
            distance = targetChildPos - childrenPos[i].position;
            // Once a child is within about 0.03 units of its goal, the method returns. That child
            // and every later child stay unmoved this step.
            if (Vector3.SqrMagnitude(distance) < 0.001f)
            {
                return;
            }
            pos = childrenPos[i].position + distance / childSpeedLerp;
            if (RemoveShake)
            {
                if (i == 0)
                {
                    dir = mainPartPos.direction;
                }
                else
                {
                    dir = childrenPos[i - 1].position - childrenPos[i].position;
                }
            }
            else
            {
                dir = pos - childrenPos[i].position;
            }
            if (dir != Vector3.zero)
            {
                childrenPos[i].direction = dir;
            }
            childrenPos[i].position = pos;
        }
    }

    private void UpdateAllPartTrans()
    {
        Root.position = mainPartPos.position;
        Root.forward = mainPartPos.direction;
        if (isBoneChild)
        {
            // Re-applies the rest rotation on top of the new forward so the bone keeps its
            // authored orientation offset.
            Root.localEulerAngles += mainPartPos.bornDirection;
        }
        for (int i = 0; i < childrenPos.Count; i++)
        {
            // Null transforms are skipped, but their simulated nodes still advance and still lead
            // the links after them.
            if (children[i] != null)
            {
                children[i].position = childrenPos[i].position;
                children[i].forward = childrenPos[i].direction;
                if (isBoneChild)
                {
                    children[i].localEulerAngles += childrenPos[i].bornDirection;
                }
            }
        }
    }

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
