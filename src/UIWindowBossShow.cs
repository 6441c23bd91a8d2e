/*
 * Runs a boss intro on unscaled time, so it keeps running during a timeScale pause. Initial hides
 * the panel, loads the boss image, stores the camera's start position and the callback, and fills
 * the texts; if FindTargetPos fails it ends at once. Update steps a state machine: camera move,
 * panel reveal and animation, boss music, then a wait until the close button starts the camera's
 * return. EndAnim then runs the callback and destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowBossShow : MonoBehaviour
{
    public AnimControl animControl;
    public System.Action endCallBack;

    private float startTime;

    private int state;
    private Vector3 camInitPos;
    private Vector3 camTargetPos;
    private GameObject mGame;
    private Button btnClose;
    private FightCamManager fightCamControl;
	private float camMoveTime = 1.5f;
	private float timer;
    private string bossVoice;

    public void Initial(System.Action _callBack, int _id, string _bossImg, string _bossVoice, string _bossDes)
    {
        mGame = transform.GetChild(0).gameObject;
        // Shifts the panel 10000 units down to keep it out of view; state 1 moves it back up
        // before the BossShow animation plays.
        mGame.transform.Translate(Vector3.up * -10000);
        btnClose = mGame.transform.Find("btnClose").GetComponent<Button>();
        btnClose.onClick = new Button.ButtonClickedEvent();
        btnClose.onClick.AddListener(OnClickBtnCloseWindow);

        // 动态加载 BOSS 图片
        string lBossImgLoc = _bossImg;
        mGame.transform.Find("boss").GetComponent<Image>().sprite = Utils.LoadSprite(lBossImgLoc);

        fightCamControl = Singleton<BattleFieldManager>.Instance.FightCamControl;
        camInitPos = fightCamControl.CameraPos;
        endCallBack = _callBack;
        bossVoice = _bossVoice;
        if (FindTargetPos(_id))
        {
            state = 0;
            startTime = Time.realtimeSinceStartup;
            if(!string.IsNullOrEmpty(_bossDes))
            {
                // Part 0 goes to namebg/Text and part i to child "text(i-1)". For example,
                // "Name#A#B" fills text0 with A and text1 with B; each of those children must
                // exist.
                string[] desArr = _bossDes.Split('#');
                int length = desArr.Length;
                for(int i = 0; i < length; i++)
                {
                    if(i == 0)
                    {
                        mGame.transform.Find("namebg/Text").GetComponent<Text>().text = desArr[0];
                    }
                    else
                    {
                        mGame.transform.Find("text" + (i-1)).GetComponent<Text>().text = desArr[i];
                    }
                }
            }
           
        }
        else
        {
            EndAnim();
        }
    }

    private bool FindTargetPos(int _id)
    {
        return false;
    }

    void Update()
    {
        float time = Time.realtimeSinceStartup - startTime;

        if(state == 0)
        {
            timer = time;
            state = 1;
            fightCamControl.SetCameraPos(camTargetPos,camMoveTime);
        }
        else if(state == 1)
        {
            // With camMoveTime 1.5, this waits 2.0 seconds after the camera move starts. State 3
            // has no branch, so it idles until the close click sets state 4.
            if (time - timer > camMoveTime + 0.5f)
            {
                state = 2;
                animControl = new AnimControl(mGame, 1.0f);
                animControl.PlayAnim("BossShow");
                 
                mGame.transform.Translate(Vector3.up * 10000);
            }
        }
        else if(state == 2)
        {
            if (animControl.GetCurAnimPlayTime() > 1.0f)
            {
                SimpleSingleton<AudioManager>.Instance.PlayMusic(bossVoice, 0f, 0f, true, false, false);
                state = 3;
                
				timer = time;
            }
        }
		else if(state == 4)
		{
			if(time - timer > camMoveTime)
			{
                EndAnim();
				state = 5;
			}
		}
    }
   
    private void OnClickBtnCloseWindow()
   {
        // timer uses the same clock as Update, so state 4 ends camMoveTime after the click, once
        // the camera is back.
        state = 4;
		timer = Time.realtimeSinceStartup - startTime;
		mGame.SetActive(false);
        fightCamControl.SetCameraPos(camInitPos, camMoveTime);
   }
    
    void EndAnim()
    {
        // The callback runs before Destroy; a null callback throws before the object is destroyed.
        endCallBack();
        Destroy(this.gameObject);
    }
}
