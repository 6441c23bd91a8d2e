/*
 * Turns an NPC toward the main camera when it is focused and brings it back afterwards. CloserNpc
 * stops the AI, hides story-plot NPC models, stores a flattened direction to the camera and starts
 * the turn. Update then calls UnitTurnBack each frame until it reports done. ZoomNpc reopens the
 * AI when the fight id matches.
 */
using com.drarilia.xianxia.protocols.proto;
using fb;
using UnityEngine;

public class CustomClickAI : MonoBehaviour
{

    int fightId;
    BaseAIUnit aiTree;
    Transform mTrans;
    Vector3 targetDir;
    bool isTurn;

    public void Initial(int _fightId)
    {
        fightId = _fightId;
        aiTree = GetComponent<BaseAIUnit>();
        mTrans = this.transform;
    }

    public Vector3 CloserNpc()
    {
        // Unity's equality treats a destroyed component as null, so a destroyed NPC yields the
        // zero vector.
        if (this == null)
            return Vector3.zero;
        if (aiTree != null)
        {
            aiTree.CloseAI();
        }
        //隐藏删除剧情NPC模型
        MapManager.Instance.ResetStoryPlotNpcModel(false);
        if (Camera.main != null)
        {
            var camera = Camera.main.transform.position;
            var tempDir = camera - mTrans.position;
            // Dropping the height keeps the turn about the vertical axis only.
            tempDir.y = 0;
            targetDir = tempDir.normalized;
        }
        isTurn = true;
        //播放动画 
        Animator unitAnimator = GetComponentInChildren<Animator>();
        if (unitAnimator != null)
        {
            unitAnimator.CrossFade("ready", 0.15f, 0, 0);
        }
        return mTrans.position;
    }

    public bool CheckIsNpc(int _fightId)
    {
        return _fightId == fightId;
    }

    private void Update()
    {
        if (isTurn)
        {
            isTurn = UnitTurnBack(targetDir);
        }

    }

    public void ZoomNpc(int _fightId)
    {
        if (fightId == _fightId)
        {
            aiTree.OpenAI();
        }
        MapManager.Instance.ResetStoryPlotNpcModel(true);
    }

    public bool UnitTurnBack(Vector3 _dir, float _angelLimit = 1)
    {
        if (_dir == Vector3.zero)
            return false;

        // Each frame closes deltaTime*10 of the gap, which is about a sixth at 60 fps. Turning
        // stops once the gap is within the limit, 1 degree by default.
        if (Vector3.Angle(mTrans.forward, _dir) > _angelLimit)
        {
            mTrans.forward = Vector3.Lerp(mTrans.forward, _dir, Time.deltaTime * 10);
            return true;
        }
        else
        {
            return false;
        }
    }
}
