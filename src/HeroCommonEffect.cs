/*
 * Spawns a hero's persistent model effects from a config string and turns them on or off by type.
 * The constructor reads common_effect from the hero table, or from the skin table when _skinId
 * finds a skin record. It splits the string into '|' groups shaped "type#id#id", spawns each
 * group's effects on the hero object, files them under the type, and records every id in
 * allEffectStr. SetEffectDisplay then plays the lists matching a type, plus type 0, and hides the
 * rest. ClearEffectCache unloads the prefabs behind the recorded ids.
 */
using UnityEngine;
using System.Collections.Generic;
using fb;

public class HeroCommonEffect
{
    /// <summary>
    /// Keyed by each group's leading type number; Dictionary.Add throws if two groups share a type.
    /// </summary>
    private Dictionary<int, List<GameObject>> heroCommonEffectDict = new Dictionary<int, List<GameObject>>();
    List<string> allEffectStr;
    public HeroCommonEffect(int _template_hero_id, GameObject _hero_obj, int _n_flag, int _skinId = 0)
    {
        heroCommonEffectDict.Clear();

        SCHeroTR heroTR = SHeroMgr.Instance.GetHeroDataById(_template_hero_id);
        string strHeroCommonEffect = heroTR.common_effect;

        //皮肤判断
        SCHeroSkinTR heroSkinTR = (fb.SCHeroSkinTR)LocalDataManager.getInstance().GetDataById(_skinId, typeof(fb.SCHeroSkinTR));
        // A found skin overrides the hero string even when the skin's string is empty, and then no
        // effects are spawned.
        if (heroSkinTR != null)
        {
            strHeroCommonEffect = heroSkinTR.common_effect;
        }


        if (allEffectStr == null)
        {
            allEffectStr = new List<string>();
        }

        allEffectStr.Clear();
        // Returning here leaves the dictionary empty, so SetEffectDisplay does nothing.
        if (string.IsNullOrEmpty(strHeroCommonEffect))
        {
            return;
        }
        
        var strEffectArray = strHeroCommonEffect.Split('|');
        int len = strEffectArray.Length;
        for (int i = 0; i < len; i++)
        {
            if (string.IsNullOrEmpty(strEffectArray[i]))
            {
                continue;
            }
            // For "2#101#102", the type is 2, strTemp becomes "101#102", and "101" and "102" are
            // added to allEffectStr. int.Parse throws on a non-numeric type.
            var _effect_id_str = strEffectArray[i].Split('#');
            int _n_type = int.Parse(_effect_id_str[0]);
            string strTemp = string.Empty;
            string strSplit = string.Empty;
            for (int j = 1; j < _effect_id_str.Length; j++)
            {
                if (j == _effect_id_str.Length - 1)
                {
                    strSplit = string.Empty;
                }
                else
                {
                    strSplit = "#";
                }
                strTemp = strTemp + _effect_id_str[j] + strSplit;
                allEffectStr.Add(_effect_id_str[j]);
            }
            List<GameObject> _effect_list = Utils.SpawnModelEffect(_hero_obj, strTemp);
            // A null spawn result records no type, but its ids are already in allEffectStr and are
            // still unloaded later.
            if (_effect_list != null)
            {
                heroCommonEffectDict.Add(_n_type, _effect_list);
            }
        }
    }

    public void ClearEffectCache()
    {
        if (allEffectStr != null && allEffectStr.Count > 0)
        {
            int len = allEffectStr.Count;
            for (int i = 0; i < len; i++)
            {
                // Each id is parsed as an int; ids with no effect-table record are skipped.
                fb.SFEffectTR tr = (fb.SFEffectTR)LocalDataManager.getInstance().GetDataById(int.Parse(allEffectStr[i]), 
                                                                                             typeof(fb.SFEffectTR));
                if (tr != null)
                {
                    string prefabName = tr.prefab_name;
                    Singleton<ResourceSys.ResMgr>.Instance.UnloadRes(ResourceSys.ResType.Effects, prefabName, false);
                }
           }
        }
    }

    public void SetEffectDisplay(int _effect_type)
    {
        var _obj_enum = heroCommonEffectDict.GetEnumerator();
        bool _need_play = false;
        while (_obj_enum.MoveNext())
        {
            var _temp_list = _obj_enum.Current.Value;
            int len = _temp_list.Count;
            // With _effect_type 2, the lists keyed 2 and 0 play and a list keyed 1 is hidden.
            if (_obj_enum.Current.Key == _effect_type || _obj_enum.Current.Key == 0)
            {
                _need_play = true;
            }
            else
            {
                _need_play = false;
            }
            for (int i = 0; i < len; i++)
            {
                if (_temp_list[i] != null )
                {
                    if (_need_play)
                    {
                        // Only effects that are not active in the hierarchy are played; visible
                        // ones are left as they are.
                        if (!_temp_list[i].activeInHierarchy)
                        {
                            BattleEffectManager.PlayEffect(_temp_list[i]);
                        }
                    }
                    else
                    {
                        _temp_list[i].SetActive(false);
                    }
                }
            }
            
        }
    }
}
