/*
 * Shows a loading help text in the child Text and replaces it with a fresh one from
 * SLoadingHelpMgr every five seconds of real time.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoryPrefabLoading : MonoBehaviour {
    
    private float initTime;

    private Text matchText;

	void Start () 
    {
        matchText = this.GetComponentInChildren<Text>();
        matchText.text = SLoadingHelpMgr.Instance.GetHelpTexts();
        initTime = Time.realtimeSinceStartup;
	}

	void Update () 
    {
	    if ((Time.realtimeSinceStartup - initTime) >= 5)//5秒刷新一次文字
	    {
            initTime = Time.realtimeSinceStartup;
            matchText.text = SLoadingHelpMgr.Instance.GetHelpTexts();
	    }
	}
}
