/*
 * Attaches the GuideNewTag prefab to the scene object named by SameUnitID, placing it at that
 * object's local origin. The step always finishes, with or without a match.
 */
using UnityEngine;
using fb;

public class GuideNewTag : BaseGuideAction 
{
	public GuideNewTag(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}

	protected override void OnExecuting()
	{
		base.OnExecuting();

        // SameUnitID is set by the hero and Yishizha sort steps; if no object has that name,
        // nothing is created.
        if (GameObject.Find(SimpleSingleton<GuideControl>.Instance.SameUnitID) != null)
        {
            Transform root = GameObject.Find(SimpleSingleton<GuideControl>.Instance.SameUnitID).transform;
            GameObject tempObj = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/GuideNew/GuideNewTag"), root) as GameObject;
            tempObj.transform.localPosition = Vector3.zero;
        }
		OnFinish();
	}
}
