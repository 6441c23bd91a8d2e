/*
 * Animates a connection tip by showing a localized message followed by zero to three dots,
 * advancing one step every 0.4 seconds of real time.
 */
using UnityEngine;
using UnityEngine.UI;

public class ConnectTipAnim : MonoBehaviour {
    private Text tipText;
    private string tipContent;
    private float startTime;
    private int index;
    private float intervalTime = 0.4f;
    private string dotStr = "...";

    // Use this for initialization
    void Start () {
        tipText = this.transform.GetComponent<Text>();
        tipContent = SLanguageChMgr.Instance.GetLanguageChValBykey(499);
        startTime = Time.realtimeSinceStartup;
        index = 0;
    }
	
	// Update is called once per frame
	void Update () {
	    if (tipText!=null && (Time.realtimeSinceStartup-startTime)>intervalTime)
	    {
	        tipText.text = string.Format("{0}{1}",tipContent,dotStr.Substring(0,index));
	        startTime = Time.realtimeSinceStartup;
	        index++;
            // index runs 0, 1, 2, 3 and then wraps to 0, so the text cycles from no dots to three
            // dots; a full cycle takes about 1.6 seconds.
            if (index > dotStr.Length)
            {
                index = 0;
            }
	    }
	}
}
