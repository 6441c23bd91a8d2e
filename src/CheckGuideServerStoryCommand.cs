/*
 * Reconciles guide story progress with battle results. It first looks at each unexecuted story
 * whose fight map already has a score above zero. For each of these it saves the story node to the
 * server and drops it from the pending list. Then it closes the running guide if the battle of the
 * current story is also already scored.
 */
using UnityEngine;
using System.Collections.Generic;
using fb;
using JalviNor;

public class CheckGuideServerStoryCommand : SimpleCommand 
{

	public CheckGuideServerStoryCommand()
	{
	}
	
	public override void Excetue (INotification note)
	{
		base.Excetue (note);

		List<SCStoryLineTR> unexecutedStory = SimpleSingleton<GuideControl>.Instance.UnexecutedStoryList;

		if (unexecutedStory != null && unexecutedStory.Count > 0)
		{
			for (int i = 0 ; i < unexecutedStory.Count ; i++)
			{
				// The second argument 1 is passed the same way in the current-story check below.
				SmallMapData sm = MapManager.Instance.GetSmallMapData(unexecutedStory[i].fight_server, 1);
				if (sm != null && sm.GetFightMapIndiDataScore() > 0)
				{
					// The current story is kept in the list here; the GuideRunning block below
					// handles it by closing the guide.
					GuideServerMsg.SendSaveActionNodeMessage(unexecutedStory[i].id);
					//清除当前引导步骤数据
					if (unexecutedStory[i].id != SimpleSingleton<GuideControl>.Instance.CurStoryID)
						SimpleSingleton<GuideControl>.Instance.RemoveInitUnexecutedStroyListById(unexecutedStory[i].id);
				}
			}
		}

		if (SimpleSingleton<GuideControl>.Instance.GuideRunning)
		{
			// The story row is looked up by the current story id in local table data; a missing
			// row leaves the guide open.
			SCStoryLineTR stuyData =  (SCStoryLineTR)LocalDataManager.getInstance().GetDataById(SimpleSingleton<GuideControl>.Instance.CurStoryID, typeof(SCStoryLineTR));
			if (stuyData != null)
			{
				SmallMapData smallMapData = MapManager.Instance.GetSmallMapData(stuyData.fight_server, 1);
				if (smallMapData != null && smallMapData.GetFightMapIndiDataScore() > 0)
				{
					SimpleSingleton<GuideControl>.Instance.CloseCurGuide();
				}
			}
		}
	}

}
