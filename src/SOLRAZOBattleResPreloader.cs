/*
 * Preloads the assets a battle needs by walking config data from roles down to skills, effect
 * points, effects, bullets and animation frames. Fx and character prefabs are instantiated and
 * handed to SOLRAZOBattleCharPreloadCash. Static hash sets, shared by every call, record which
 * effect, bullet, fx and model keys have been handled, so each is processed once per pass.
 * ClearCash must run first, because the sets start null and the loaders call Contains on them. The
 * public entry points are iterators that callers drain with MoveNext: PreloadRes walks all roles
 * of a battle field's waves, and PreloadRoleRes handles one role.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using SOLRAZO.Battle;
using LitJson;

public class SOLRAZOBattleResPreloader
{

    /// <summary>
    /// Dedupe sets keyed by config id, or by prefab name for models. They stay null until ClearCash
    /// creates them.
    /// </summary>
    private static HashSet<int> loadedBullets = null;
    private static HashSet<int> loadedFxes = null;
    private static HashSet<int> loadedEffects;
    private static HashSet<string> loadedModel;
    private static HashSet<int> loadedAnim;
    /// <summary>
    /// Names of the character models requested through LoadCharRes, filled during preloading and
    /// readable from outside.
    /// </summary>
    public static HashSet<string> loadedABName;

   /// <summary>
   /// Creates each set on first use and empties it afterwards. After this call, every id and name
   /// is treated as new, so the next pass loads everything again.
   /// </summary>
   public static void ClearCash()
    {
        if (loadedBullets == null)
        {
            loadedBullets = new HashSet<int>();
        } else
        {
            loadedBullets.Clear();
        }

        if (loadedEffects == null)
        {
            loadedEffects = new HashSet<int>();
        }
        else
        {
            loadedEffects.Clear();
        }
        if (loadedFxes == null)
        {
            loadedFxes = new HashSet<int>();
        }
        else
        {
            loadedFxes.Clear();
        }
        if (loadedModel == null)
        {
            loadedModel = new HashSet<string>();
        }
        else
        {
            loadedModel.Clear();
        }
        if (loadedAnim == null)
        {
            loadedAnim = new HashSet<int>();
        }
        else
        {
            loadedAnim.Clear();
        }
        if (loadedABName == null)
        {
            loadedABName = new HashSet<string>();
        }
        else
        {
            loadedABName.Clear();
        }
    }
    /// <summary>
    /// Ids below 1 and missing field data end the iterator with no progress reported. max counts
    /// every slot in the non-null waves, and count rises for every slot, including empty ones. For
    /// example, waves of 2 and 3 slots give max 5, and the third slot's steps report 0.6. No final
    /// 1 is yielded.
    /// </summary>
    public static IEnumerator<float> PreloadRes(int battleId)
    {
        if (battleId < 1)
        {
            Debuger.LogError("错误的关卡!!Id:" + battleId);
            yield break;
        }
        // Yields 0 once before the field data is looked up.
        yield return 0;
        SOLRAZOBattleFieldData bfData = SOLRAZOLocalDataManager.Instance.GetBattleFieldData(battleId);
        if (bfData == null)
        {
            Debuger.LogError("找不到关卡数据!!!id:" + battleId);
            yield break;
        }
        if (bfData.waves == null || bfData.waves.Length < 1)
        {
            yield break;
        }
        int max = 0;
        float count = 0;
        for (int i = 0; i < bfData.waves.Length; i++)
        {
            if (bfData.waves[i] != null)
            {
                max += bfData.waves[i].Length;
            }
        }
        for (int i = 0; i < bfData.waves.Length; i++)
        {
            if (bfData.waves[i] != null)
            {
                if (bfData.waves[i].Length > 0)
                {
                    for (int j = 0; j < bfData.waves[i].Length; j++)
                    {
                        SOLRAZORolePosData posData = bfData.waves[i][j];
                        count++;
                        // Slots with roleId 0 or less still advance count but load nothing, so
                        // progress jumps past them.
                        if (posData.roleId > 0)
                        {
                            // loadCharMode is false and the suffix is empty, so only skill-related
                            // assets load for wave roles, not their character models.
                            var runner = PreloadRoleRes(posData.roleId, null, string.Empty, false);
                            if(runner != null)
                            {
                                while (runner.MoveNext())
                                {
                                    yield return count / max;
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// A role with an empty prefab name loads nothing at all, not even its skills. A null or empty
    /// unlockSkill list means every skill of the role is preloaded; otherwise only skills whose id
    /// is in the list are loaded.
    /// </summary>
    public static IEnumerator PreloadRoleRes(int roleId , List<int> unlockSkill = null , string skinSuffix = "" , bool loadCharMode=true)
    {
        if (roleId < 1)
        {
            Debuger.LogError("错误的角色!!Id:" + roleId);
            yield break;
        }
        SOLRAZORoleData roleData = SOLRAZOLocalDataManager.Instance.GetDataById(roleId, typeof(SOLRAZORoleData)) as SOLRAZORoleData;
        if (roleData == null)
        {
            Debuger.LogError("找不到角色数据!!!id:" + roleId);
            yield break;
        }
        if (string.IsNullOrEmpty(roleData.perfabName))
        {
            yield break;
        }
        if (loadCharMode) {
            // The skin suffix is appended straight to the prefab name. An empty suffix leaves the
            // base name.
            LoadCharRes(roleData.perfabName + skinSuffix);
        }
        if (roleData.skillDatas != null && roleData.skillDatas.Count > 0)
        {
            for (int i = 0; i < roleData.skillDatas.Count; i++)
            {
                if(unlockSkill != null && unlockSkill.Count > 0 && !unlockSkill.Contains(roleData.skillDatas[i].id))
                {
                    continue;
                }
                // Each skill's runner is drained here, yielding once per inner step, so every
                // skill is finished before the next one starts.
                var runner = PreloadSkillRes(roleData.skillDatas[i] , skinSuffix);
                if (runner != null)
                {
                    while (runner.MoveNext())
                    {
                        yield return null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// For each effect point, loads its effect ids and then its bullet ids, and after that the
    /// skill's animation. A null runner anywhere ends the whole skill, skipping everything that
    /// follows it.
    /// </summary>
    static IEnumerator PreloadSkillRes(SOLRAZORoleSkillData data,string skinSuffix="")
    {
        if (data == null)
        {
            Debuger.LogError("技能数据为空!!!");
            yield break;
        }
        
        if (data.effectPoints != null && data.effectPoints.Length > 0)
        {
            for (int i = 0; i < data.effectPoints.Length; i++)
            {
                SOLRAZORoleSkillEffectPointData ep = data.effectPoints[i];
                if (ep != null)
                {
                    if (ep.effectIds != null && ep.effectIds.Length > 0)
                    {
                        for (int j = 0; j < ep.effectIds.Length; j++)
                        {
                            var runner = PreloadEffRes(ep.effectIds[j] , false);
                            if (runner == null)
                            {
                                yield break;
                            }
                            while (runner.MoveNext())
                            {
                                yield return null;
                            }
                        }
                    }
                    if (ep.bulletIds != null && ep.bulletIds.Length > 0)
                    {
                        for (int j = 0; j < ep.bulletIds.Length; j++)
                        {
                            var runner = PreloadBulletRes(ep.bulletIds[j]);
                            if (runner == null)
                            {
                                yield break;
                            }
                            while (runner.MoveNext())
                            {
                                yield return null;
                            }
                        }
                    }
                }
            }
        }
        if(data.animData != null)
        {
            var runner = PreloadAnimRes(data.animData , skinSuffix);
            if (runner == null)
            {
                yield break;
            }
            while (runner.MoveNext())
            {
                yield return null;
            }
        }
    }

    /// <summary>
    /// Loads each frame point's fx one frame at a time. Cut-in sprites load only when the battle
    /// casting setting is not 0, and they load without yielding.
    /// </summary>
    static IEnumerator PreloadAnimRes(SOLRAZORoleSkillAnimationData data, string skinSuffix="")
    {
        if(data == null || data.framePoints == null || data.framePoints.Length < 1)
        {
            yield break;
        }

        bool cutin = true;

        if (GameQualitySetting.GameQualityManager.ReadBattleCastingSetting() == 0)
        {
            cutin = false;
        }

        for (int i = 0; i < data.framePoints.Length; i++)
        {
            SOLRAZOAnimFramePointData fp = data.framePoints[i];

            if(fp == null)
            {
                continue;
            }

            if (fp.fxIds != null && fp.fxIds.Length > 0)
            {
                for (int j = 0; j < fp.fxIds.Length; j++)
                {
                    LoadFxRes(fp.fxIds[j] , false);
                    yield return null;
                }
            }

            if (!string.IsNullOrEmpty(fp.spe_show_name) && cutin)
            {
                // The name is split on '#'. Only the first part gets the skin suffix, so "a#b"
                // with suffix "_s" loads the sprites "a_s" and "b".
                string[] temp = fp.spe_show_name.Split('#');
                int len = temp.Length;
                if (len > 0)
                {
                    for (int i0 = 0; i0 < len; i0++)
                    {
                        if (i0 == 0)
                        {
                            Utils.LoadSprite(temp[i0] + skinSuffix);
                        }
                        else
                        {
                            Utils.LoadSprite(temp[i0]);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Dedupes on loadedEffects, so an effect reached through several skills or bullets is handled
    /// once. fromBullet is passed on to LoadFxRes, which uses it to skip the low-quality filter.
    /// </summary>
    static IEnumerator PreloadEffRes(int id , bool fromBullet = false)
    {
        if (id < 1)
        {
            Debuger.LogError("错误的效果!!Id:" + id);
            yield break;
        }
        if (loadedEffects.Contains(id))
        {
            yield break;
        }
        // The id is marked before the config lookup, so an effect with no data is not looked up
        // again in the same pass.
        loadedEffects.Add(id);
        SOLRAZORoleSkillEffectData se = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(id);
        if (se == null)
        {
            Debuger.LogError("找不到效果数据!!!id:" + id);
            yield break;
        }
        if (se.fxIdList != null && se.fxIdList.Length > 0)
        {
            for (int i = 0; i < se.fxIdList.Length; i++)
            {
                if (se.fxIdList[i] > 0)
                {
                    LoadFxRes(se.fxIdList[i] , fromBullet);
                    yield return null;
                }
            }
        }
        JsonData jd = null;
        JsonData cInfo = null;
        JsonData pfInfo = null;
        // Type 7 reads summonId and preloads that role completely, model included, through
        // PreloadRoleRes. Type 13 reads prefab_name and loads it as a character model. Other types
        // load only their fx.
        switch (se.typeId)
        {
            case 7://召唤
                jd = se.jsonObject;
                if (jd != null && jd.Count > 0)
                {
                    pfInfo = null;
                    if (jd.TryGetValue("summonId", out pfInfo))//召唤卡牌技能
                    {
                        // The JsonData value is cast straight to int and used as a role id.
                        var runner = PreloadRoleRes((int)pfInfo, null, string.Empty, true);
                        if (runner != null)
                        {
                            while (runner.MoveNext())
                            {
                                yield return null;
                            }
                        }
                    }
                }
                break;
            case 13://召唤单位
                jd = se.jsonObject;
                if (jd != null && jd.Count > 0)
                {
                    pfInfo = null;
                    if (jd.TryGetValue("prefab_name", out pfInfo))
                    {
                        string result = (string)pfInfo;
                        LoadCharRes(result);
                    }
                }
                break;
        }
    }

    /// <summary>
    /// The bullet's effects are loaded with fromBullet set to true. A null effect runner stops only
    /// the effect loop; the bullet animation fx below still loads.
    /// </summary>
    static IEnumerator PreloadBulletRes(int id)
    {
        if (id < 1)
        {
            Debuger.LogError("错误的子弹!!Id:" + id);
            yield break;
        }
        if (loadedBullets.Contains(id))
        {
            yield break;
        }
        loadedBullets.Add(id);
        SOLRAZORoleSkillBulletData bullet = SOLRAZOLocalDataManager.Instance.GetBulletData(id);
        if (bullet == null)
        {
            Debuger.LogError("找不到子弹数据!!!id:" + id);
            yield break;
        }
        if (bullet.effectIds != null && bullet.effectIds.Length > 0)
        {
            for (int j = 0; j < bullet.effectIds.Length; j++)
            {
                if (bullet.effectIds[j] > 0)
                {
                    var runner = PreloadEffRes(bullet.effectIds[j] , true);
                    if (runner == null)
                    {
                        break;
                    }
                    while (runner.MoveNext())
                    {
                        yield return null;
                    }
                }
            }
        }

        // bulletAniName is used as an fx id only when it parses as an int; any other text is
        // ignored.
        if(!string.IsNullOrEmpty(bullet.bulletAniName))
        {
            int x = 0;
            if(int.TryParse(bullet.bulletAniName , out x))
            {
                LoadFxRes(x, true);
            }
        }
    }

    /// <summary>
    /// Instantiates one copy of the fx prefab and hands it to SOLRAZOBattleCharPreloadCash. Ids of 0 or
    /// less and repeats are ignored.
    /// </summary>
    static void LoadFxRes(int id , bool fromBullet=false)
    {
        if (id <= 0)
        {
            return;
        }
        if (loadedFxes.Contains(id))
        {
            return;
        }
        // The id is marked before the data checks, so missing fx data, an empty prefab name or a
        // quality skip all leave it marked for the rest of the pass.
        loadedFxes.Add(id);
        EDCSEffectData fxData = SOLRAZOLocalDataManager.Instance.GetFxData(id);
        if (fxData == null)
        {
            return;
        }
        if (string.IsNullOrEmpty(fxData.prefab_name))
        {
            return;
        }
        //读取画质信息
        int devq = GameQualitySetting.GameQualityManager.GetDeviceQuality();
        int usq = GameQualitySetting.GameQualityManager.Quality;
        // Unless the fx comes from a bullet, low quality allows only LINE fx. Low quality means a
        // device quality of 0 or less, or a device quality of 1 with a user quality of 0 or less.
        // For example, device 1 with user 0 skips non-LINE fx, while device 2 always loads them.
        if (!fromBullet)//不影响子弹
        {
            if (devq <= 0 || (devq < 2 && usq <=0 ))
            {
                if (fxData.playType != SOLRAZOFxPlayType.LINE)//线性
                {
                    return;
                }
            }
        }
        // One instance of the loaded prefab is created and cached under its prefab name.
        GameObject o = Singleton<AssetResourcesMgr>.Instance.LoadEffectPrefab(fxData.prefab_name);
        if (o != null)
        {
            GameObject temp = MonoBehaviourInstance.Instantiate(o) as GameObject;
            SOLRAZOBattleCharPreloadCash.Instance.CacheCharGo(fxData.prefab_name, temp);
        }
    }

    /// <summary>
    /// For a name not seen before, the cache's AddCharGo is asked first. Only when it returns false
    /// is the model loaded with LoadModeleAB, instantiated and cached. The name is then recorded in
    /// loadedABName. Empty names are ignored.
    /// </summary>
    static void LoadCharRes(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return;
        }
        // A repeated name claims one more cached instance for its use.
        if (loadedModel.Contains(name))
        {
            // For a repeated name nothing is instantiated; if the cache cannot supply an entry, an
            // error is logged.
            if (!SOLRAZOBattleCharPreloadCash.Instance.AddCharGo(name))
            {
                Debug.LogError("Preloaded but Not Cache !!:" + name);
            }
            return;
        }
        loadedModel.Add(name);
        if (!SOLRAZOBattleCharPreloadCash.Instance.AddCharGo(name))
        {
            GameObject temp;
            GameObject o = Singleton<AssetResourcesMgr>.Instance.LoadModeleAB(name);
            if (o != null)
            {
                temp = MonoBehaviourInstance.Instantiate(o) as GameObject;
                SOLRAZOBattleCharPreloadCash.Instance.CacheCharGo(name, temp);
            }
        }

        if (!loadedABName.Contains(name))
        {
            loadedABName.Add(name);
        }
    }
}
