/*
 * Makes a unit wander around the local position it had at InitData. It stands for three seconds,
 * picks a direction, walks for up to seven seconds, and then repeats. All of this pauses while a
 * story is playing.
 */
using UnityEngine;

public class PatrolAction : BevNodeAIAction
{
    private enum AnimStatus
    {
        walking = 0,
        standing = 1
    }

    private Animator m_animCtrl;
    private Vector3 m_position;
    private float m_time;
    private AnimStatus m_animStatus;
    private Transform m_transUnit;

    public PatrolAction(BevNode parentNode, BevNodePrecondition condition) : base(parentNode, condition)
    {
        m_status = BevRunningStatus.Ready;
    }

    public override void InitData(string _paras, GameObject _game)
    {
        m_animCtrl = _game.GetComponent<Animator>();
        // This is the home point of the patrol box, in local coordinates.
        m_position = _game.transform.localPosition;
        m_transUnit = _game.transform;
    }

    public override void DoEnter(BevNodeInputParam input)
    {
        m_time = 0f;
        m_animStatus = AnimStatus.standing;
    }

    public override void DoExcute()
    {
        if (SimpleSingleton<StoryManager>.Instance.IsPlayStory)
        {
            return; 
        }

        Vector3 pos = m_transUnit.localPosition;

        if (AnimStatus.walking == m_animStatus)
        {
            m_transUnit.Translate(Vector3.forward * 0.75f * Time.deltaTime);
            // Walking stops after seven seconds, or when the unit is at least 1.2 off home on an
            // axis and one unit further along its facing would still be that far out, so a walk
            // back inward is not cut short.
            if (m_time >= 7f || (Mathf.Abs(pos.x - m_position.x) >= 1.2f &&
                 Mathf.Abs(pos.x + m_transUnit.forward.x - m_position.x) >= 1.2f) ||
                (Mathf.Abs(pos.z - m_position.z) >= 1.2f &&
                Mathf.Abs(pos.z + m_transUnit.forward.z - m_position.z) >= 1.2f))
            {
                m_time = 0f;
                m_animStatus = AnimStatus.standing;
                m_animCtrl.Play("ready");
            }
        }
        if (m_animStatus == AnimStatus.standing && m_time >= 3f)
        {
            // A unit outside the box turns to face home; otherwise it picks a random direction
            // from a small horizontal square.
            if (Mathf.Abs(pos.x - m_position.x) >= 1.2f || Mathf.Abs(m_position.z - pos.z) >= 1.2f)
            {
                m_transUnit.forward = m_position - m_transUnit.localPosition;
            }
            else
            {
                m_transUnit.forward = new Vector3(UnityEngine.Random.Range(-0.5f, 0.5f), 0f, UnityEngine.Random.Range(-0.5f, 0.5f));
            }
            m_time = 0f;
            m_animStatus = AnimStatus.walking;
            m_animCtrl.CrossFade("relax", 0.1f);
        }

        // The timer advances even on a frame where the state has just switched.
        m_time += Time.smoothDeltaTime;
    }

}
