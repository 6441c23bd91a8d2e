/*
 * Drives a window over the main city NPC named "m_902_qfjl", with a leaf button and a body button
 * that follow bones of that NPC's model. Clicks are batched. The first click while idle or
 * finished starts a 0.5 second timer, and later clicks only add to a counter that both buttons
 * share. When the timer fires, the leaf callback always sends "maimeng". The body callback sends
 * "dazhaohu" for one or two clicks and "haixiu" for three or more. Both callbacks then reset the
 * count and set the status to ST_END. Closing sends MAIN_CITY_OUT_NPC and stops both followers.
 */
using UnityEngine;
using UnityEngine.UI;
using MainCityAI;

// 风妖精
public class UIWindowWindSprite : BaseMediator
{

    private Transform m_trans;

    private Button maskBtn;
    private Button clickBtn;
    private Button leafBtn;

    //一次请求中射点击的次数
    private int clickCount = 0;
    //请求前的时间
    private float waitDuration = 0.5f;

    /// <summary>
    /// Looked up once in DoInitial; DoOnShow and both timer callbacks use it directly, so the NPC
    /// must exist by then.
    /// </summary>
    BaseMainCityChar baseMainCityChar;

    //点击次数
    private int clickMaiMengCount = 1;
    //二为大召唤两次范围内， 多于两次为了海修
    private int clicHaiXiuCount = 2;

    //三种状态
    //初始状态
    private int status = ST_INIT;
    private const int ST_INIT = 1;
    //运行状态
    private const int ST_RUNNING = 2;
    //运行结束状态
    private const int ST_END = 3;

    //叶子下面的位置
    private Vector3 offsetLeaf = new Vector3(-2.6f, -0.9f, 0);
    //主体位置
    private Vector3 offsetBody = new Vector3(-2.37f, -0.4f, 0);

    UIFollowTransformComp bodyFollower;
    UIFollowTransformComp leafFollower;


    protected override void CloseWindow()
    {
		SimpleSingleton<AudioManager>.Instance.PlayVoice(AudioManager.Audio_Close_Window);
        FacadeManager.Instance.SendNotification(NotificationType.MAIN_CITY_OUT_NPC, null);
        // Both followers stop tracking the NPC before the base close runs.
        leafFollower.IsRunning = bodyFollower.IsRunning = false;
        base.CloseWindow();
    }



    protected override void DoInitial()
    {
        m_trans = transform;
        baseMainCityChar = AreaNPCManager.Instance.GetNpcByNpcName("m_902_qfjl");

        maskBtn = m_trans.Find("Mask").GetComponent<Button>();

        maskBtn.onClick = new Button.ButtonClickedEvent();
        maskBtn.onClick.AddListener(delegate ()
        {
            CloseWindow();
        });

        //绿叶点击
        leafBtn = m_trans.Find("leafBtn").GetComponent<Button>();

        leafBtn.onClick = new Button.ButtonClickedEvent();
        leafBtn.onClick.AddListener(delegate ()
        {
            switch (status)
            {
                //运行中，只累加点击次数
                case ST_RUNNING:
                    clickCount++;
                    break;
                //结束和初始可以运行
                case ST_END:
                case ST_INIT:
                    status = ST_RUNNING;
                    clickCount++;
                    // status is shared by both buttons, so only one timer is pending at a time;
                    // body clicks during a leaf timer only raise clickCount, which the leaf
                    // callback then discards.
                    Utils.DoSomethingWaitTime(this, waitDuration, false, OnTimeLeafEnd);
                    break;
            }
        });

        leafFollower = Utils.GetComponentIfNotExist<UIFollowTransformComp>(leafBtn);


        //身体点击
        clickBtn = m_trans.Find("clickBtn").GetComponent<Button>();

        clickBtn.onClick = new Button.ButtonClickedEvent();
        clickBtn.onClick.AddListener(delegate ()
        {
            switch (status)
            {
                //运行中，只累加点击次数
                case ST_RUNNING:
                    clickCount++;
                    break;
                //结束和初始可以运行
                case ST_END:
                case ST_INIT:
                    status = ST_RUNNING;
                    clickCount++;
                    Utils.DoSomethingWaitTime(this, waitDuration, false, OnTimeEnd);
                    break;
            }
        });

        bodyFollower = Utils.GetComponentIfNotExist<UIFollowTransformComp>(clickBtn);
    }


    void OnTimeLeafEnd(CParam cParam)
    {
        // The leaf result does not depend on clickCount; the count is only cleared.
        baseMainCityChar.SendEvent("maimeng");
        clickCount = 0;
        status = ST_END;
    }

    void OnTimeEnd(CParam cParam)
    {
        
        // With clickMaiMengCount 1 and clicHaiXiuCount 2: one click sends "dazhaohu", two clicks
        // take the second branch and also send "dazhaohu", three or more send "haixiu".
        if (clickCount <= clickMaiMengCount)
        {
            baseMainCityChar.SendEvent("dazhaohu");
        }
        else if (clickCount > clickMaiMengCount && clickCount <= clicHaiXiuCount)
        {
            baseMainCityChar.SendEvent("dazhaohu");
        }
        else
        {
            baseMainCityChar.SendEvent("haixiu");
        }


        clickCount = 0;
        status = ST_END;
    }

    public override void Dispose()
    {
        base.Dispose();
        // The NPC reference is cleared after base disposal, and coroutines running on this
        // component are then stopped.
        baseMainCityChar = null;
        StopAllCoroutines();
    }


    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        // Bone lookups run on every show, so the followers attach to the NPC's current transform.
        Transform tranParent = baseMainCityChar.MTran;

        //若是为空，则设置其为根
        Transform trans = Utils.FindChildByPath(tranParent, "Bip001/Bip001 Pelvis/Bip001 Spine/Bip001 Neck");
        leafFollower.Init(trans == null ? tranParent : trans, offsetLeaf);

        // Same root fallback as the leaf, but attached to a different bone with its own offset.
        trans = Utils.FindChildByPath(tranParent, "Bip001/Bip001 Pelvis/Dummy001");
        bodyFollower.Init(trans == null ? tranParent : trans, offsetBody);

        // Resetting here means a batch left unfinished at the last close does not carry its clicks
        // or RUNNING state into this show.
        clickCount = 0;
        status = ST_INIT;
    }


}
