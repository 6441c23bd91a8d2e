/*
 * Drives the gacha scene: a disc that spins every frame, a line effect reset on a timer, and a
 * book model whose animations run as a small state machine. SwitchAnimType only records the wanted
 * state and sets a flag. Update consumes that flag once to cross-fade into the state's clip, so
 * each clip starts a single time per switch. PlayAnim tweens the model parent, drives the camera
 * animation and picks the state for the two sequences it handles.
 */
using UnityEngine;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;

public class GachaSceneHandler : Singleton<GachaSceneHandler>
{
    public enum BookAnimType
    {
        STAND,
        DAOXIA,
        JINGZHEN,
        FANYE,
    }

    private Transform transBaGua;
    private Xft.XffectComponent xftComponent;
    private TimeManager.BaseTimer m_timer;
    private Transform m_transModelParent;

    private AnimControl m_animCtrl;
    private GameObject m_objBookModel;

    private AnimControl m_camerAnimCtrl;

    private BookAnimType m_bookAnimType = BookAnimType.STAND;
    private bool m_isSwitch = false;


    /// <summary>
    /// The book model is loaded asynchronously, so m_animCtrl is null until the callback has run;
    /// until then Update only spins the disc.
    /// </summary>
    private void Awake()
    {
        transBaGua = transform.Find("XLDX_bagua/bagua");
        xftComponent = transform.Find("XLDX_bagua/line02").GetComponent<Xft.XffectComponent>();
        m_transModelParent = GameObject.Find("bookModelParent").transform;
        xftComponent.DeActive();

        // The 3-second timer resets the line effect, and OnDestroy hands it back to TimeManager
        // for deletion.
        m_timer = Singleton<TimeManager>.Instance.CreatTimer(3, () =>
        {
            xftComponent.ResetScene();
        });

        // Clears leftover children except the sweep effect, which JINGZHEN and FANYE later toggle
        // by name. Unity defers Destroy to the end of the frame, so child indices stay valid
        // during the loop.
        int count = m_transModelParent.childCount;
        for (int i = 0; i < count; i++)
        {
            GameObject go = m_transModelParent.GetChild(i).gameObject;
            if (go.name != "fx_1_ylzs_saoguang")
            {
                Destroy(go);
            }
        }

        Singleton<AssetResourcesMgr>.Instance.LoadModelAsync("n_1_ylzs_p2", (obj, paras) =>
        {
            // Only the requested model is adopted. The callback then replays the stored state, so
            // a switch requested before loading still plays once the controller exists.
            if (obj.name == "n_1_ylzs_p2")
            {
                m_objBookModel = obj;
                m_objBookModel.SetActive(true);
                Utils.SetGameObjectParent(m_transModelParent.gameObject, m_objBookModel);
                Utils.SetGameObjectLayer(m_objBookModel, 0);
                Singleton<AssetResourcesMgr>.Instance.AddAlreadyLoadModel(m_objBookModel);

                m_animCtrl = new AnimControl(m_objBookModel, 1f);
                SwitchAnimType(m_bookAnimType);
            }

        });


        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_draw_card_1");
    }

    public void SwitchAnimType(BookAnimType _type)
    {
        m_bookAnimType = _type;
        m_isSwitch = true;
    }

    public void PlayAnim(int _type)
    {
        switch (_type)
        {
            // 停
            case 0:
                // m_camerAnimCtrl is created only in case 1, so case 0 requires case 1 to have run
                // earlier.
                m_camerAnimCtrl.PlayAnim("crama02");
                SwitchAnimType(BookAnimType.STAND);
                // Both cases tween the model parent over 1.25 seconds; any _type other than 0 or 1
                // does nothing.
                m_transModelParent.DOLocalMove(new Vector3(-4.42f, 1.19f, -8f), 1.25f);
                m_transModelParent.DOLocalRotate(new Vector3(0, 180, 0f), 1.25f);
                Singleton<TimeManager>.Instance.CreatTimer(0.5f, () => 
                {
                        
                });
                break;
            // 导入图画
            case 1:
                SimpleSingleton<AudioManager>.Instance.PlayVoice("s_draw_card_1");

                Camera.main.gameObject.GetComponent<Animator>().enabled = true;
                m_camerAnimCtrl = new AnimControl(Camera.main.gameObject, 1f);
                m_camerAnimCtrl.PlayAnim("crama01");

                SwitchAnimType(BookAnimType.DAOXIA);
                m_transModelParent.DOLocalMove(new Vector3(-7.04f, 0.690f, 5.06f), 1.25f);
                m_transModelParent.DOLocalRotate(new Vector3(0, 270.485f, 0f), 1.25f);
                break;
        }
    }

    private void Update()
    {
        // Adds 10 degrees of yaw per second, with smoothDeltaTime evening out frame spikes. At 60
        // fps this is about 0.17 degrees per frame.
        transBaGua.localEulerAngles = new Vector3(0, transBaGua.localEulerAngles.y + Time.smoothDeltaTime * 10, 0);

        if (m_animCtrl == null)
        {
            return;
        }

        switch (m_bookAnimType)
        {
            case BookAnimType.STAND: // 站立
                if (m_isSwitch)
                {
                    m_isSwitch = false;
                    m_animCtrl.PlayCrossAnim("chouka_stand", 0.3f);
                }                
                break;
            case BookAnimType.DAOXIA: // 导入
                if (m_isSwitch)
                {
                    m_isSwitch = false;
                    m_animCtrl.PlayCrossAnim("daoxia", 0.3f);
                }
                else
                {
                    // Once GetCurAnimPlayTime reports more than 1 for the daoxia clip, the state
                    // advances to JINGZHEN. Its flag makes the next frame cross-fade into jingzhen
                    // and show the sweep effect.
                    if (m_animCtrl.GetCurAnimPlayTime() > 1)
                    {
                        SwitchAnimType(BookAnimType.JINGZHEN);
                    }
                }
                break;
            case BookAnimType.JINGZHEN: // 镜阵
                if (m_isSwitch)
                {
                    m_isSwitch = false;
                    m_animCtrl.PlayCrossAnim("jingzhen", 0.3f);
                    m_transModelParent.Find("fx_1_ylzs_saoguang").gameObject.SetActive(true);
                }
                break;
            case BookAnimType.FANYE: // 翻页
                if (m_isSwitch)
                {
                    m_isSwitch = false;
                    m_transModelParent.Find("fx_1_ylzs_saoguang").gameObject.SetActive(false);
                    SimpleSingleton<AudioManager>.Instance.PlayVoice("s_draw_card_3");
                    m_animCtrl.PlayCrossAnim("fanye_xunhuan", 0.3f);
                }
                break;
        }
    }

    private void OnDestroy()
    {
        if (m_timer != null)
        {
            Singleton<TimeManager>.Instance.DeleteTimer(m_timer);
        }
    }
}
