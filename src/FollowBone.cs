using UnityEngine;

public class FollowBone : MonoBehaviour
{
    private Transform mTrans;
    /// <summary>
    /// If this value is false the local position of objects attached to the bone will be inherited.
    /// </summary>
    public bool keepPos = true;

    /// <summary>
    /// If this value is false the object's rotation will be controlled by the hierarchy of the skeleton.
    /// </summary>
    public bool keepRotate = false;

    /// <summary>
    /// Bone that's being followed.
    /// </summary>
    public Transform bone;

    void Awake()
    {
        mTrans = transform;
    }

    /// <summary>
    /// LateUpdate runs after animation, so the bone pose copied here is this frame's.
    /// </summary>
    void LateUpdate()
    {
        if (bone == null) return;

        // Copies world position, so any offset from the bone is overwritten each frame.
        if (keepPos) transform.position = bone.position;
        if (keepRotate) transform.rotation = bone.rotation;
    }
}
