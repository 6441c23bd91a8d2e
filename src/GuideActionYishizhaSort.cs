/*
 * Reads the Yishizha list through the hotfix runtime by calling the ArrayDataManager instance
 * getter and then GetAllUpFightYsz. It stores the first entry in SameUnitID and finishes, or
 * closes the guide when the list is empty.
 */
using UnityEngine;
using System.Collections.Generic;
using fb;

public class GuideActionYishizhaSort : BaseGuideAction
{
	public GuideActionYishizhaSort(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}

	protected override void OnExecuting()
    {
		base.OnExecuting();

		// A null handle skips both branches, so the step neither finishes nor closes the guide.
		object mgrHandle = SimpleSingleton<HotFixMgr>.Instance.CallMethod("ArrayDataManager", null, "get_Instance", null, (List<ILRuntime.CLR.TypeSystem.IType>)null, null);
        if (mgrHandle != null)
        {
            // The argument 0 is passed to GetAllUpFightYsz; only list[0] is used.
            List<string> list = (List<string>)SimpleSingleton<HotFixMgr>.Instance.CallMethod("ArrayDataManager", mgrHandle, "GetAllUpFightYsz", null, 0, null);
            if (list != null && list.Count > 0)
            {
                SimpleSingleton<GuideControl>.Instance.SameUnitID = list[0];
                OnFinish();
            }
            else
            {
                SimpleSingleton<GuideControl>.Instance.CloseCurGuide();
            }
         }
    }
}
