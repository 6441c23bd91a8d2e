/*
 * Keeps static pools of battle UI pieces: two styles of health bar, heart-soul tips,
 * skill-duration notes, buff icons and soul fly effects. It also holds a dictionary of prefabs and
 * a holder for cut-in animations. Each Get method pops a cached object or loads a new one when the
 * stack is empty, and each Release method pushes it back and reparents it under one hidden root
 * near y 10000. CacheBattleUI and CacheSpawnSkillTimeNote must create their stacks before those
 * stacks' Clear methods run, and InitSoulFx must run before the soul methods. ClearAll destroys
 * what is still cached.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CacheBattleViewElement
{
    #region 战斗血条

    /// <summary>
    /// Health bars from entityBlood, requested with any _type other than 1.
    /// </summary>
    private static Stack<PassBattleBlood> cacheBlood;
    /// <summary>
    /// Health bars from entityBlood2, requested with _type 1.
    /// </summary>
    private static Stack<PassBattleBlood> cacheBlood2;
    private static Stack<heartSoulBattleTip> heartSoulTips;
    private static GameObject cacheRoot;

    /// <summary>
    /// Recreates the three stacks, dropping references to anything cached before, and fills each
    /// health bar stack with five objects. The heart-soul stack starts empty and fills only through
    /// ReleaseHeartSoulTipObj.
    /// </summary>
    public static void CacheBattleUI()
    {
        cacheBlood2 = new Stack<PassBattleBlood>();
        cacheBlood = new Stack<PassBattleBlood>();
        heartSoulTips = new Stack<heartSoulBattleTip>();

        CacheBattleBlood("Prefabs/Fight/entityBlood", 5, cacheBlood);
        CacheBattleBlood("Prefabs/Fight/entityBlood2", 5, cacheBlood2);
    }

    private static void CacheBattleBlood(string _blood_name, int _cache_num, Stack<PassBattleBlood> _cache_list)
    {
        for (int i = 0; i < _cache_num; i++)
        {
            GameObject obj = AssetResourcesMgr.Instance.LoadUIGameObject(_blood_name, true, true);
            PassBattleBlood newBlood = obj.AddComponent<PassBattleBlood>();
            _cache_list.Push(newBlood);
            AddCacheObjToRoot(obj);
        }
    }

    /// <summary>
    /// When the stack is empty or not yet created, a new bar is loaded from the same prefab path
    /// the cache uses.
    /// </summary>
    public static PassBattleBlood GetBloodCacheObj(int _type)
    {
        PassBattleBlood result = null;
        if (_type == 1 && cacheBlood2 != null && cacheBlood2.Count > 0)
        {
            result = cacheBlood2.Pop();
        }
        else if (_type != 1 && cacheBlood != null && cacheBlood.Count > 0)
        {
            result = cacheBlood.Pop();
        }

        if (result == null)
        {
            string obj_name = "Fight/entityBlood";
            if (_type == 1)
            {
                obj_name = "Fight/entityBlood2";
            }

            GameObject obj = AssetResourcesMgr.Instance.LoadUIGameObject("Prefabs/" + obj_name, true, true);
            PassBattleBlood bloodPanel = obj.AddComponent<PassBattleBlood>();
            result = bloodPanel;
        }
        return result;
    }

    /// <summary>
    /// A null obj is ignored. When the matching stack was never created, the bar is not stored but
    /// is still moved under the hidden root.
    /// </summary>
    public static void ReleaseBloodObj(int _type, PassBattleBlood obj)
    {
        if (obj == null)
        {
            return;
        }

        if (_type == 1 && cacheBlood2 != null)
        {
            cacheBlood2.Push(obj);
        }
        else if (_type != 1 && cacheBlood != null)
        {
            cacheBlood.Push(obj);
        }

        AddCacheObjToRoot(obj.gameObject);
    }

    /// <summary>
    /// Requires CacheBattleUI to have created the stack. A new tip takes the heartSoulBattleTip
    /// component already on the prefab instead of adding one, so the result is null if the prefab
    /// lacks that component.
    /// </summary>
    public static heartSoulBattleTip GetHeartSoulTipObj()
    {
        heartSoulBattleTip result = null;
        if (heartSoulTips.Count > 0)
        {
            result = heartSoulTips.Pop();
        }

        if (result == null)
        {
            string obj_name = "Fight/heartSoulBattleTip";

            GameObject obj = AssetResourcesMgr.Instance.LoadUIGameObject("Prefabs/" + obj_name, true, true);
            heartSoulBattleTip soulBloodPanel = obj.GetComponent<heartSoulBattleTip>();
            result = soulBloodPanel;
        }
        return result;
    }

    public static void ReleaseHeartSoulTipObj(heartSoulBattleTip obj)
    {
        if (obj == null)
        {
            return;
        }

        heartSoulTips.Push(obj);
        AddCacheObjToRoot(obj.gameObject);
    }

    /// <summary>
    /// Destroys only objects sitting in the three stacks, so bars and tips currently handed out are
    /// untouched. CacheBattleUI must have run first.
    /// </summary>
    public static void ClearCacheBattleBlood()
    {
        while (cacheBlood.Count > 0)
        {
            PassBattleBlood obj = cacheBlood.Pop();
            Object.Destroy(obj.gameObject);
        }
        while (cacheBlood2.Count > 0)
        {
            PassBattleBlood obj = cacheBlood2.Pop();
            Object.Destroy(obj.gameObject);
        }
        while (heartSoulTips.Count > 0)
        {
            heartSoulBattleTip obj = heartSoulTips.Pop();
            Object.Destroy(obj.gameObject);
        }

        cacheBlood.Clear();
        cacheBlood2.Clear();
        heartSoulTips.Clear();
    }
    #endregion

    #region 战斗中间的技能释放时间提示
    ///<summary>
    ///缓存合体技持续时间
    ///</summary>
    private static Stack<SkillTimeCount> skillTimeOne;
    /// <summary>
    /// Replaces the stack and pre-creates count notes, three by default. The prefab is loaded once;
    /// if it cannot be loaded, the stack stays empty and GetSpawnSkillTimeNote creates notes on
    /// demand.
    /// </summary>
    static public void CacheSpawnSkillTimeNote(int count = 3)
    {
        skillTimeOne = new Stack<SkillTimeCount>();

        LoadSpawnSkillTimeNote("Prefabs/Fight/SkillTimeCount", count, skillTimeOne);
    }
    private static void LoadSpawnSkillTimeNote(string _time_note_name, int _cache_num, Stack<SkillTimeCount> _cache_list)
    {
        GameObject src = AssetResourcesMgr.Instance.LoadUIPrefab(_time_note_name);
        if (src == null)
        {
            return;
        }

        for (int i = 0; i < _cache_num; i++)
        {
            GameObject obj = Object.Instantiate(src);
            SkillTimeCount newTimeCount = obj.AddComponent<SkillTimeCount>();
            _cache_list.Push(newTimeCount);
            AddCacheObjToRoot(obj);
        }
    }

    public static SkillTimeCount GetSpawnSkillTimeNote(int _type)
    {
        SkillTimeCount result = null;
        if (skillTimeOne != null && skillTimeOne.Count > 0)
        {
            result = skillTimeOne.Pop();
        }

        if (result == null)
        {
            GameObject obj = Object.Instantiate(AssetResourcesMgr.Instance.LoadUIPrefab("Prefabs/Fight/SkillTimeCount"));
            SkillTimeCount skillCount = obj.AddComponent<SkillTimeCount>();
            result = skillCount;
        }
        return result;
    }

    /// <summary>
    /// Without CacheSpawnSkillTimeNote the note is not stored, but it is still reparented under the
    /// hidden root.
    /// </summary>
    public static void ReleaseSpawnSkillTimeNote(int _type, SkillTimeCount obj)
    {
        if (skillTimeOne != null)
        {
            skillTimeOne.Push(obj);
        }

        AddCacheObjToRoot(obj.gameObject);
    }

    /// <summary>
    /// Skips entries that are null, including objects Unity has already destroyed. The stack must
    /// exist.
    /// </summary>
    public static void ClearCacheSpawnSkillTimeNote()
    {
        while (skillTimeOne.Count > 0)
        {
            SkillTimeCount obj = skillTimeOne.Pop();
            if (obj != null)
            {
                Object.Destroy(obj.gameObject);
            }
        }
        skillTimeOne.Clear();
    }
    #endregion

    #region 战斗胜利业务所需资源 勾玉
    /// <summary>
    /// Calls Utils.LoadSprite for eight names, such as ui_b_zd_1 and ui_b_zd_2 for the first
    /// prefix, and discards the results.
    /// </summary>
    public static void CacheBattleWinResource()
    {
        string[] HpStates = new string[] { "b", "g", "y", "z" };
        for (int index = 0; index < HpStates.Length; index++)
        {
            string iconNumName = string.Format("ui_{0}_zd_{1}", HpStates[index], 1);
            Utils.LoadSprite(iconNumName);
            string iconName = string.Format("ui_{0}_zd_{1}", HpStates[index], 2);
            Utils.LoadSprite(iconName);
        }
    }
    #endregion

    #region 战斗中间的放技能技能提示
    public static Dictionary<string, GameObject> cacheObj;
    public static GameObject castingWinObj;
    /// <summary>
    /// Rebuilds the dictionary on each call. It stores the casting prefab itself, not an instance,
    /// and only when the quality setting returns a non-zero value.
    /// </summary>
    public static void CacheBattleObject()
    {
        cacheObj = new Dictionary<string, GameObject>();
        bool _castCastingSkill = GameQualitySetting.GameQualityManager.ReadBattleCastingSetting() == 0 ? false : true;

        //存储是播放放技能提示动画
        if (_castCastingSkill)
        {
            GameObject tempPrefab3 = AssetResourcesMgr.Instance.LoadUIPrefab("Prefabs/UI/Battle/UIWindowPassBattleCasting");
            cacheObj.Add("UIWindowPassBattleCasting", tempPrefab3);
        }
    }

    /// <summary>
    /// Returns null for unknown names, including the casting prefab when the setting was zero.
    /// CacheBattleObject must have created the dictionary first.
    /// </summary>
    public static GameObject GetCacheBattleObj(string _cache_obj_name)
    {
        if (cacheObj.ContainsKey(_cache_obj_name))
        {
            return cacheObj[_cache_obj_name];
        }

        return null;
    }
    #endregion

    /// <summary>
    /// Creates the root on first use, and again if Unity has destroyed it. Parenting with
    /// worldPositionStays false keeps each object's local position, so it sits offset from the
    /// root.
    /// </summary>
    private static void AddCacheObjToRoot(GameObject _obj)
    {
        if (cacheRoot == null)
        {
            cacheRoot = new GameObject("[CacheBattleViewElement]");
            cacheRoot.transform.position = new Vector3(0f, 10000f, 0f);
        }
        _obj.transform.SetParent(cacheRoot.transform, false);
    }

    #region 魂魄 飘字修改
    //魂魄特效
    static SoulFlyEffect fxSoulPefab = null;
    static GameInstPool fxSoulPool = null;
    //正在播放魂魄特效
    static HashSet<SoulFlyEffect> playingSouls = new HashSet<SoulFlyEffect>();
    /// <summary>
    /// Uses the SoulFlyEffect component of fx_jihun as the template and pools three instances at y
    /// 10000 under the template's name.
    /// </summary>
    public static void InitSoulFx()
    {
        GameObject go = AssetResourcesMgr.Instance.LoadEffectPrefab("fx_jihun");
        if (go != null)
        {
            fxSoulPefab = go.GetComponent<SoulFlyEffect>();
        }
        fxSoulPool = AssetResourcesMgr.Instance.GetPool(typeof(SoulFlyEffect));

        //预生成
        for (int i = 0; i < 3; ++i)
        {
            SoulFlyEffect soul = UnityEngine.Object.Instantiate(fxSoulPefab);
            soul.name = fxSoulPefab.name;
            soul.transform.position = Vector3.up * 10000;
            fxSoulPool.ReleaseGo(soul.name, soul);
        }
    }
    /// <summary>
    /// Returns null until InitSoulFx has run, and again after ClearAll clears the template. Each
    /// handed-out effect is recorded in playingSouls so ClearAll can destroy effects still in
    /// flight.
    /// </summary>
    public static SoulFlyEffect GetSoul()
    {
        if (fxSoulPefab == null)
        {
            return null;
        }

        SoulFlyEffect soul = fxSoulPool.GetGo(fxSoulPefab.name) as SoulFlyEffect;
        if (soul == null)
        {
            soul = UnityEngine.Object.Instantiate(fxSoulPefab);
            soul.name = fxSoulPefab.name;
        }
        if (playingSouls != null && !playingSouls.Contains(soul))
        {
            playingSouls.Add(soul);
        }
        return soul;
    }
    /// <summary>
    /// Removes the effect from the in-flight set and returns it to the pool under its name, which
    /// matches the key GetSoul uses.
    /// </summary>
    public static void RecycleSoul(SoulFlyEffect soul)
    {
        if (playingSouls.Contains(soul))
        {
            playingSouls.Remove(soul);
        }
        fxSoulPool.ReleaseGo(soul.name, soul);
    }
    #endregion

    #region Buff 提示修改
    /// <summary>
    /// Created with the class, so the buff methods need no setup call. Each CacheBuff call adds
    /// five more icons.
    /// </summary>
    static private Stack<BattleBuffIcon> cacheBuff = new Stack<BattleBuffIcon>();
    public static void CacheBuff()
    {
        for (int i = 0; i < 5; i++)
        {
            GameObject obj = AssetResourcesMgr.Instance.LoadUIGameObject("Prefabs/Fight/buffList", true, true);
            BattleBuffIcon newBlood = obj.AddComponent<BattleBuffIcon>();
            cacheBuff.Push(newBlood);
            AddCacheObjToRoot(obj);
        }
    }

    public static BattleBuffIcon GetBuffList()
    {
        BattleBuffIcon result = null;
        if (cacheBuff.Count > 0)
        {
            result = cacheBuff.Pop();
        }

        if (result == null)
        {
            GameObject cachePrefab = AssetResourcesMgr.Instance.LoadUIGameObject("Prefabs/Fight/buffList", true, true);
            BattleBuffIcon bloodPanel = cachePrefab.AddComponent<BattleBuffIcon>();
            result = bloodPanel;
        }
        return result;
    }

    public static void ReleaseBuffList(BattleBuffIcon buff)
    {
        cacheBuff.Push(buff);
        AddCacheObjToRoot(buff.gameObject);
    }
    #endregion

    /// <summary>
    /// Destroys cached health bars, skill notes and buff icons, clears the soul pool and destroys
    /// in-flight soul effects. Heart-soul tips, the prefab dictionary and cut-in objects are left
    /// as they are.
    /// </summary>
    public static void ClearAll()
    {
        #region 血量
        if (cacheBlood != null)
        {
            while (cacheBlood.Count > 0)
            {
                PassBattleBlood obj = cacheBlood.Pop();
                if (obj != null)
                {
                    Object.Destroy(obj.gameObject);

                }
            }
            cacheBlood.Clear();
        }

        if (cacheBlood2 != null)
        {
            while (cacheBlood2.Count > 0)
            {
                PassBattleBlood obj = cacheBlood2.Pop();
                if (obj != null)
                {
                    Object.Destroy(obj.gameObject);

                }
            }
            cacheBlood2.Clear();
        }
        #endregion

        #region 技能时间提示
        if (skillTimeOne != null)
        {
            while (skillTimeOne.Count > 0)
            {
                SkillTimeCount obj = skillTimeOne.Pop();
                if (obj != null)
                {
                    Object.Destroy(obj.gameObject);

                }
            }
            skillTimeOne.Clear();
        }
        #endregion

        #region Buff 提示修改

        if (cacheBuff != null)
        {
            while (cacheBuff.Count > 0)
            {
                BattleBuffIcon obj = cacheBuff.Pop();
                if (obj != null)
                {
                    Object.Destroy(obj.gameObject);

                }
            }
            cacheBuff.Clear();
        }
        #endregion

        // After this, GetSoul returns null until InitSoulFx runs again.
        fxSoulPefab = null;
        if (fxSoulPool != null)
        {
            fxSoulPool.Clear();
        }
        #region 魂魄 飘字修改
        if (playingSouls != null && playingSouls.Count > 0)
        {
            List<SoulFlyEffect> list = new List<SoulFlyEffect>(playingSouls);
            for (int i = 0; i < list.Count; ++i)
            {
                if (list[i] == null)
                {
                    continue;
                }
                Object.Destroy(list[i].gameObject);
            }
            playingSouls.Clear();
            list.Clear();
        }
        #endregion
    }

    #region 释放大招历史遗留问题。 挪用战斗中生成技能时间提示图片所属物体作为释放大招图片的父物体，准时生命周期小于等于场景的生命周期。
    /// <summary>
    /// Created on first access of CutInRoot as a RectTransform root at y -10000.
    /// </summary>
    static UnityEngine.RectTransform _cutInImageBuffer = null;
    public static UnityEngine.RectTransform CutInRoot
    {
        get
        {
            if (_cutInImageBuffer == null)
            {
                GameObject root = new GameObject("[CutInBuffer]");
                _cutInImageBuffer = root.AddComponent<RectTransform>();
                root.transform.position = Vector3.up * -10000;
            }
            return _cutInImageBuffer;
        }
    }
    #endregion
    /// <summary>
    /// 释放大招预加载
    /// </summary>
    public static void PreLoadCutIn(string idStr,string _suffix="")
    {
        // A null or non-numeric idStr, or an id with no SFHeroSpineScaleTR row, returns without
        // loading anything. For example, "abc" fails int.TryParse.
        if (idStr == null)
        {
            return;
        }

        int id = -1;
        if (!int.TryParse(idStr, out id))
        {
            return;
        }

        fb.SFHeroSpineScaleTR data = (fb.SFHeroSpineScaleTR)LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFHeroSpineScaleTR));
        if (data == null)
        {
            return;
        }

        string spine = data.spine + _suffix;

        // Each call loads two more copies, named after the spine path plus _suffix, and parks them
        // under CutInRoot at zero position and unit scale.
        for (int i = 0; i < 2; ++i)
        {

            GameObject go = AssetResourcesMgr.Instance.LoadUIGameObject(spine,true,true);
            go.name = spine;
            go.transform.SetParent(CutInRoot, false);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;

            //可能是透明的遮罩, 需要播放一帧才能起到遮罩作用
            Spine.Unity.SkeletonGraphic[] spines = go.GetComponentsInChildren<Spine.Unity.SkeletonGraphic>(true);
            if (spines != null && spines.Length > 0)
            {
                foreach (var s in spines)
                {
                    // Sets freeze on every SkeletonGraphic, including those on inactive children.
                    s.freeze = true;
                }
            }
        }
    }
}
