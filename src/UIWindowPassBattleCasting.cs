/*
 * Plays the skill cut-in, showing one or two hero portraits with a shadow copy behind each.
 * SetPassBattleCasting first returns the previous cut-in's Spine objects to a static pool and
 * parks them under a hidden sibling container. It then picks the one-hero or two-hero group from a
 * '#'-separated list and calls SetPainting for each portrait. SetPainting prefers two pooled or
 * freshly loaded Spine instances (main and shadow) and falls back to a static sprite. The static
 * CashLoadedDySp feeds objects from CutInRoot into the same pool, keyed by GameObject name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using fb;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

public class UIWindowPassBattleCasting : MonoBehaviour
{
    Transform m_trans;
    Transform oneHeroGroup;
    Transform twoHeroGroup;

    TimeManager.BaseTimer closedWinTimer;

    /// <summary>
    /// Portrait and shadow transforms, looked up once per group and reused on later calls.
    /// </summary>
    Transform OnePlayer1;
    Transform OnePlayer1_Shadow;
    Transform TwoPlayer1;
    Transform TwoPlayer1_Shadow;
    Transform TwoPlayer2;
    Transform TwoPlayer2_Shadow;

    /// <summary>
    /// Parking parent for pooled cut-in objects. The property finds it as a sibling under this
    /// window's parent and creates it there if it is missing.
    /// </summary>
    private Transform _dyncImageTomb;
    private Transform DyncImageTomb
    {
        get
        {
            if (_dyncImageTomb == null)
            {
                _dyncImageTomb = this.transform.parent.Find("DyncImageTomb");
                if (_dyncImageTomb == null)
                {
                    GameObject newOne = new GameObject("DyncImageTomb");
                    newOne.transform.SetParent(this.transform.parent);
                    _dyncImageTomb = newOne.transform;
                }
            }

            return _dyncImageTomb;
        }
    }

    // Spine 释放池
    private static Dictionary<string, Queue<GameObject>> dyncImageCash;
    // 本次战斗加载的资源名
    private string currDyncName;
    // 本次战斗加载的资源
    private List<GameObject> currDyncImage;
    // 战斗备用材质
    private Material uiDefaultMat;
    /// <summary>
    /// Both materials are created lazily on the first SetPainting call and are kept for this
    /// component's lifetime.
    /// </summary>
    private Material uiAddtiveMat;

    /// <summary>
    /// _hero_info holds one or two painting names separated by '#'; _left false mirrors both groups
    /// on X; _suffix is appended to asset and sprite names.
    /// </summary>
    public void SetPassBattleCasting(string _hero_info,bool _left,string _suffix)
    {
        // The pool is static, so every instance shares it and it outlives this window.
        if (dyncImageCash == null)
        {
            dyncImageCash = new Dictionary<string, Queue<GameObject>>(10);
        }
        if (currDyncImage == null)
        {
            currDyncImage = new List<GameObject>(4);
        }

        m_trans = this.transform;
        if(oneHeroGroup == null)
        {
            oneHeroGroup = m_trans.Find("OneHeroGroup").transform;
        }
        if (twoHeroGroup == null)
        {
            twoHeroGroup = m_trans.Find("TwoHeroGroup").transform;
        }
        // A scale of -1 on X flips the whole cut-in so it reads from the other side.
        Vector3 scale = _left ? Vector3.one : new Vector3(-1, 1, 1);
        oneHeroGroup.transform.localScale = scale;
        twoHeroGroup.transform.localScale = scale;

        // 抽出 1 的 ui 之前，尝试将其放回池
        if (currDyncImage.Count > 0 && !string.IsNullOrEmpty(currDyncName))
        {
            // The previous cut-in's objects go back to the pool only if a Spine load succeeded,
            // which is what sets currDyncName. They are queued under their own name, which
            // SetPainting set to the asset name so lookups match.
            for (int i = 0; i < currDyncImage.Count; i++)
            {
                if (currDyncImage[i] != null)
                {
                    GameObject go = currDyncImage[i];
                    go.transform.SetParent(DyncImageTomb);
                    go.SetActive(false);
                    if (!dyncImageCash.ContainsKey(go.name))
                    {
                        dyncImageCash.Add(go.name, new Queue<GameObject>());
                    }
                    dyncImageCash[go.name].Enqueue(go);
                }
            }
            currDyncImage.Clear();
        }


        // Counts other than 1 or 2 change no group, so whatever was shown before stays.
        string[] str = _hero_info.Split('#');
        switch (str.Length)
        {
            case 1:
                SimpleSingleton<AudioManager>.Instance.PlayVoice("s_casting_one");
                oneHeroGroup.gameObject.SetActive(true);
                twoHeroGroup.gameObject.SetActive(false);
                ResetAnimator(oneHeroGroup);
                PlayParticleSystem(oneHeroGroup);//换人 播放粒子特效
                // The one-hero branch uses the suffix on its single portrait.
                if (OnePlayer1 == null || OnePlayer1_Shadow == null)
                {
                    OnePlayer1 = oneHeroGroup.Find("parent/player_mask/player1");
                    OnePlayer1_Shadow = oneHeroGroup.Find("parent/player_mask/player1/player1_yingzi");
                }
                SetPainting(OnePlayer1, OnePlayer1_Shadow, str[0], _suffix);
                break;
            // In the two-hero branch, str[1] goes to player1 with no suffix and str[0] to player2
            // with the suffix. For "A#B", B fills slot 1 and A fills slot 2.
            case 2:
                SimpleSingleton<AudioManager>.Instance.PlayVoice("s_casting");
                oneHeroGroup.gameObject.SetActive(false);
                twoHeroGroup.gameObject.SetActive(true);
                ResetAnimator(twoHeroGroup);
                PlayParticleSystem(twoHeroGroup);
                if (TwoPlayer1 == null || TwoPlayer1_Shadow == null || TwoPlayer2 == null || TwoPlayer2_Shadow == null)
                {
                    TwoPlayer1 = twoHeroGroup.Find("parent/player_mask/player1");
                    TwoPlayer1_Shadow = twoHeroGroup.Find("parent/player_mask/player1/player1_yingzi");
                    TwoPlayer2 = twoHeroGroup.Find("parent/player_mask/player2");
                    TwoPlayer2_Shadow = twoHeroGroup.Find("parent/player_mask/player2/player2_yingzi");
                }
                SetPainting(TwoPlayer1, TwoPlayer1_Shadow, str[1],string.Empty);
                SetPainting(TwoPlayer2, TwoPlayer2_Shadow, str[0], _suffix);

                break;
        }
    }



    /// <summary>
    /// A null name or missing transform leaves the slot untouched. Names starting with "ui_boss_"
    /// skip Spine and use a sprite.
    /// </summary>
    private void SetPainting(Transform _trans, Transform _shadow, string _painting_name, string _suffix)
    {
        if (string.IsNullOrEmpty(_painting_name) || _trans == null || _shadow == null) { return; }

        // Main portraits get the default UI shader and shadows get the additive particle shader.
        if(uiDefaultMat == null)
        {
            uiDefaultMat = new Material(Shader.Find("UI/Default"));
        }

        if(uiAddtiveMat == null )
        {
            uiAddtiveMat = new Material(Shader.Find("UI Particles/Additive"));
        }
        
        Image _image = _trans.GetComponent<Image>();
        Image _image_shadow = _shadow.GetComponent<Image>();

        bool dyncSuccess = false;
        // Spine 资源特例
        if (!_painting_name.StartsWith("ui_boss_"))
        {
            // A main and a shadow Spine instance are needed together; if either cannot be
            // obtained, the sprite fallback runs.
            GameObject go1 = null;
            GameObject go2 = null;

            // 英雄立绘 取 hero 表上的 Spine 动画名
            int heroId = -1;
            // A non-boss name must be a hero id. If it does not parse, or the hero has no spine
            // scale entry, the method returns without touching the images at all.
            if(!int.TryParse(_painting_name,out heroId))
            {
                return;
            }
            fb.SFHeroSpineScaleTR data_02 = (fb.SFHeroSpineScaleTR)LocalDataManager.getInstance().GetDataById(heroId, typeof(fb.SFHeroSpineScaleTR));

            if (data_02 == null)
            {
                return;
            }

            // The asset name combines the table's spine name with the suffix; the same name is the
            // pool key and the object name. hero_main_win_scale sizes both copies.
            string assName = data_02.spine  + _suffix;
            float scale = data_02.hero_main_win_scale;
            // 准备释放池中实例化资源
            if (dyncImageCash.ContainsKey(assName))
            {
                // Takes up to two pooled instances. With only one queued, the second one is
                // loaded.
                Queue<GameObject> que = dyncImageCash[assName];
                if (que.Count > 0)
                {
                    go1 = que.Dequeue();
                }

                if (que.Count > 0)
                {
                    go2 = que.Dequeue();
                }
            }

            // Loaded objects are renamed to the asset name so that returning them to the pool
            // files them under the key this lookup uses.
            if (go1 == null)
            {
                go1 = Singleton<AssetResourcesMgr>.Instance.LoadUIGameObject(assName,true,true);
                if (go1 != null) go1.name = assName;
            }
            if (go2 == null)
            {
                go2 = Singleton<AssetResourcesMgr>.Instance.LoadUIGameObject(assName,true,true);
                if (go2 != null) go2.name = assName;
            }

            // currDyncImage records both objects only on full success, so the next call can return
            // them to the pool.
            if (go1 != null && go2 != null)
            {
                currDyncName = assName;
                currDyncImage.Add(go1);
                currDyncImage.Add(go2);
                dyncSuccess = true;

                go1.transform.SetParent(_trans);
                go1.transform.localPosition = Vector3.zero;
                go1.transform.localScale = Vector3.one * scale;
                if (!go1.activeInHierarchy)
                {
                    go1.SetActive(true);
                }

                // Each SkeletonGraphic is enabled, frozen and given the shared material. Freeze is
                // always set to true here.
                var graphic = go1.GetComponent<Spine.Unity.SkeletonGraphic>();
                if (graphic != null && graphic.material != null)
                {
                    if(!graphic.enabled)
                    {
                        graphic.enabled = true;
                    }

                    if(!graphic.freeze)
                    {
                        graphic.freeze = true;
                    }

                    graphic.material = uiDefaultMat;
                }

                // The alpha-sync component is added once per object and is pointed at the slot
                // transform it sits under.
                var alphaSync = go1.GetComponent<CutInSpineAlphaSync>();
                if (alphaSync == null)
                {
                    alphaSync = go1.AddComponent<CutInSpineAlphaSync>();
                }


                alphaSync.SetSrc(_trans);

                go2.transform.SetParent(_shadow);
                go2.transform.localPosition = Vector3.zero;
                go2.transform.localScale = Vector3.one * scale;
                if (!go2.activeInHierarchy)
                {
                    go2.SetActive(true);
                }

                graphic = go2.GetComponent<Spine.Unity.SkeletonGraphic>();
                if (graphic != null && graphic.material != null)
                {
                    if (!graphic.enabled)
                    {
                        graphic.enabled = true;
                    }

                    if (!graphic.freeze)
                    {
                        graphic.freeze = true;
                    }

                    graphic.material = uiAddtiveMat;
                }

                alphaSync = go2.GetComponent<CutInSpineAlphaSync>();
                if (alphaSync == null)
                {
                    alphaSync = go2.AddComponent<CutInSpineAlphaSync>();
                }

                alphaSync.SetSrc(_shadow);

                // 屏蔽立绘显示
                if(_image.enabled)
                {
                    // With Spine showing, the Image components are disabled so the static painting
                    // does not draw over or under it.
                    _image.enabled = false;
                }
                if(_image_shadow.enabled)
                {
                    _image_shadow.enabled = false;
                }
            }
        }

        // Fallback: the images are re-enabled, and when the sprite loads, both slots show it; the
        // shadow reuses the same sprite. A missing sprite deactivates both objects.
        if(!dyncSuccess)
        {
            if (!_image.enabled)
            {
                _image.enabled = true;
            }

            if (!_image_shadow.enabled)
            {
                _image_shadow.enabled = true;
            }

            Sprite _sprite = Utils.LoadSprite(_painting_name + _suffix);
            if (_sprite != null)
            {
                if (!_trans.gameObject.activeInHierarchy)
                {
                    _trans.gameObject.SetActive(true);
                }
                _image.sprite = _sprite;
            }
            else
            {
                if (_trans.gameObject.activeInHierarchy)
                {
                    _trans.gameObject.SetActive(false);
                }
            }

            if (_sprite != null)
            {
                if (!_shadow.gameObject.activeInHierarchy)
                {
                    _shadow.gameObject.SetActive(true);
                }
                _image_shadow.sprite = _sprite;
            }
            else
            {
                if (_shadow.gameObject.activeInHierarchy)
                {
                    _shadow.gameObject.SetActive(false);
                }
            }
        }             
    }

    /// <summary>
    /// Restarts every particle system under the group so the effect replays on each cut-in.
    /// </summary>
    void PlayParticleSystem(Transform _m_trans)
    {
        ParticleSystem[] ps = _m_trans.GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < ps.Length; i++)
        {
            ps[i].Play();
        }
    }

    /// <summary>
    /// Rebind resets each animator to its default state so the cut-in animation starts from the
    /// beginning.
    /// </summary>
    void ResetAnimator(Transform _m_trans)
    {
        Animator[] anim = _m_trans.GetComponentsInChildren<Animator>();
        for (int i = 0; i < anim.Length; i++)
        {
            anim[i].Rebind();
        }
    }


    /// <summary>
    /// Moves every child of the cut-in root into tombTrans, deactivated and queued by name, so
    /// later SetPainting calls can reuse them instead of loading.
    /// </summary>
    public static void CashLoadedDySp(Transform tombTrans)
    {
        // CutInRoot
        var root = CacheBattleViewElement.CutInRoot;
        // A missing or empty root logs an error and pools nothing.
        if (root == null || root.childCount < 1)
        {
            
            Debuger.LogError("CashLoadedDySp error  (root == null || root.childCount < 1)");
            return;
        }

        int cnt = root.childCount;

        if (dyncImageCash == null)
        {
            dyncImageCash = new Dictionary<string, Queue<GameObject>>(10);
        }
        // Iterates from the last child down, because SetParent removes each child from root and
        // would shift the indices of a forward loop.
        for (int i = cnt - 1; i >= 0; i--)
        {
            var trans = root.GetChild(i);
            trans.SetParent(tombTrans);
            trans.gameObject.SetActive(false);
            if (!dyncImageCash.ContainsKey(trans.name))
            {
                dyncImageCash.Add(trans.name, new Queue<GameObject>());
            }
            dyncImageCash[trans.name].Enqueue(trans.gameObject);
        }
    }

}
