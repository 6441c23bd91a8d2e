/*
 * A UI countdown label. Initial caches the Text, Animator and RectTransform, the shared UIRoot
 * canvas size and the inverse screen size. StartTime activates the label with a number of seconds.
 * The lowercase update is not a Unity message, so it runs only when called; while TheBattle is
 * playing it counts down and shows the remaining whole seconds rounded up, and at zero Dispose
 * parks the label off-screen and disables it. For type 1, Set3DPositionTo2D places the label over
 * a world point.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
public class SkillTimeCount : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance shares the canvas found once by the "UIRoot" tag.
    /// </summary>
    private static RectTransform UIRoot = null;

    private Text textTime;
    private Vector2 screen_canvas_size;
    private Vector2 screen_scale;
    private RectTransform thisImgRect;
    private int state;
    private int type;

    private bool isChange;
    private float enterTime;

    private OneBattle theBattle;

    public OneBattle TheBattle
    {
        get
        {
            return theBattle;
        }

        set
        {
            theBattle = value;
        }
    }

    private Animator anim;
    /// <summary>
    /// 计时器初始化
    /// </summary>
    /// <param name="_type">1:屏幕UI类型  2:保留物件</param>
    public void Initial(int _type = 1)
    {
        type = _type;
        //初始化

        if (textTime == null)
        {
            textTime = this.GetComponentInChildren<Text>();
        }

        if (UIRoot == null)
        {
            GameObject obj = GameObject.FindGameObjectWithTag("UIRoot");
            if (obj != null)
            {
                UIRoot = obj.transform as RectTransform;
            }
            else
            {
                // With no tagged root, Initial returns here, leaving screen_scale, the rect, state
                // and anim unset.
                return;
            }
        }

        if (UIRoot != null)
        {
            screen_canvas_size = UIRoot.sizeDelta;
        }

        // Inverse screen size turns pixel coordinates into fractions from 0 to 1.
        screen_scale = new Vector2(1.0f / Screen.width, 1.0f / Screen.height);

        if (thisImgRect == null)
        {
            thisImgRect = this.transform as RectTransform;
        }

        state = 0;
        isChange = true;

        if (!this.gameObject.activeSelf)
        {
            this.gameObject.SetActive(false);
        }

        if (anim == null)
        {
            anim = this.GetComponentInChildren<Animator>();
        }
    }

    public void StartTime(float time)
    {
        if (!this.gameObject.activeSelf)
        {
            this.gameObject.SetActive(true);
        }

        enterTime = time;

        if (anim != null && anim.enabled == false)
        {
            anim.enabled = true;
        }

        this.enabled = true;
    }

    public void update()
    {
        // TheBattle must be assigned; the countdown pauses while the battle is not playing.
        if (TheBattle.IsPlaying == false)
            return;
        
        if ( enterTime > 0)
        {
            enterTime -= Time.deltaTime;
            // Rounding up means 2.3 shows "3" and 0.4 shows "1"; the first frame at or below zero
            // disposes the label.
            int time = Mathf.CeilToInt(enterTime);
            textTime.text = time.ToString();
        }
        else
        {
            Dispose();
        }
    }

    /// <summary>
    /// 10秒内提示动画
    /// </summary>
    /// <param name="_time"></param>
    private void SetTextAnimAndColor(int _time)
    {
        // Enables the Animator on this object itself once 10 or fewer seconds remain.
        if (_time <= 10)
        {
            this.transform.GetComponent<Animator>().enabled = true;
            isChange = false;
        }
    }

    /// <summary>
    /// 得到时间秒 的组合
    /// </summary>
    /// <returns></returns>
    /// <param name="_times">Time.</param>
    private string GetStringTimeByTime(int _times)
    {
        string timeString = string.Empty;
        // For example, 125 seconds becomes "02:05".
        timeString = string.Format("{0}:{1}", GetTimeShow(_times / 60), GetTimeShow(_times % 60));
        return timeString;
    }

    private string GetTimeShow(int _time)
    {
        string timeString = string.Empty;
        if (_time >= 10)
        {
            timeString = _time.ToString();
        }
        else
        {
            timeString = string.Format("0{0}", _time);
        }
        return timeString;
    }

    public void Set3DPositionTo2D(Vector3 pos3D)
    {
        if (type == 1)
        {
            Vector3 pos2D = Singleton<BattleFieldManager>.Instance.FightCamControl.MyCamera.WorldToScreenPoint(pos3D);
            // Screen pixels become a fraction, then canvas units, then the label's half size is
            // subtracted. For example, x 960 on a 1920-pixel screen with a 1280-wide canvas and a
            // 100-wide label gives 590.
            pos2D.x = pos2D.x * screen_scale.x * screen_canvas_size.x - thisImgRect.sizeDelta.x * 0.5f;
            pos2D.y = pos2D.y * screen_scale.y * screen_canvas_size.y - thisImgRect.sizeDelta.y * 0.5f;
            pos2D.z = 0;
            thisImgRect.anchoredPosition3D = pos2D;
        }
    }

    public void Dispose()
    {
        // Moving the label to y −10000 hides it while the GameObject stays active.
        this.transform.position = Vector3.up * -10000f;
        this.enabled = false;
        if (anim != null && anim.enabled)
        {
            anim.enabled = false;
        }
    }
}
