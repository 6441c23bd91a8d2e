/*
 * Keeps the client's record of owned creatures, keyed by id, together with a map from unlock level
 * to the creature id that level opens. The init method sends each server entry through the unlock
 * method, which turns the server lists into dictionaries, and then fills the level map from the
 * config table's open_condition column. Star-up and equip changes then edit the stored
 * SinglePokemonData in place, reading star and equip rows through LocalDataManager. The readers
 * combine those same dictionaries with config text written as "a#b|c#d". ClearAllData empties both
 * maps, so init has to run again before lookups return anything.
 */
using System;
using System.Collections.Generic;
using System.Text;
using com.drarilia.xianxia.protocols.proto;
using fb;

// 妖怪数据类
public class PokemonDataManager : SimpleSingleton<PokemonDataManager>
{
    //数据是否发生变化
    public bool pokemonIsChange = false;
    //当前界面得Id
    private int currPokemonId = 0;
    //全局妖怪信息表  -- 存国风妖怪得属性  装备 等级星级 技能 以国风妖怪为唯一标识
    private Dictionary<int,SinglePokemonData > allPokemonDic = new Dictionary<int, SinglePokemonData>();
    //开启等级表 -- 所有得开启等级 以等级为唯一标识
    private Dictionary<int, int> allOpenLvs = new Dictionary<int, int>();


    #region 相关属性
    /// <summary>
    /// Returns the live dictionary rather than a copy, so a caller that adds or removes entries
    /// changes this manager's state directly.
    /// </summary>
    public Dictionary<int, SinglePokemonData> AllPokemonDic { get { return allPokemonDic; } }
  
    //获取国风妖怪得信息
    public SinglePokemonData GetPokemonDataById( int _id)
    {
       if( allPokemonDic == null)
       {
           return null;
       }
       // An id that has not been unlocked gives null, so callers must check the result before
       // using it.
       if( !allPokemonDic.ContainsKey( _id))
       {
           return null;
       }
       return allPokemonDic[_id];
    }


    /// <summary>
    /// Counts unlocked entries only; after ClearAllData this is 0 until init runs again.
    /// </summary>
    public int GetHavePokemonCount()
    {
        if( allPokemonDic == null)
        {
            return 0;
        }
        return allPokemonDic.Count;
    }
   
    //当前得妖怪界面Id
    public int CurrPokemonId
    {
        get { return currPokemonId; }
        set { currPokemonId = value; }
    }

    //获取当前妖怪得技能Id
    public List<int> GetPokemonSkillIdById(int _id)
    {
           // Gives null both for an unknown id and for an entry whose skill dictionary was never
           // created. Otherwise it returns the skill ids, which are the dictionary's values, in a
           // new list.
           if( !allPokemonDic.ContainsKey( _id))
           {
               return null;
           }
          Dictionary<int,int> dic=  allPokemonDic[_id].skillDic;
          if( dic == null)
          {
              return null;
          }
          // Copying the values means the caller can change the list without touching the stored
          // skill slots.
          List<int> allSkill= new List<int>(dic.Values);
          return allSkill;
    }

    #region 国风妖怪星级技能content
    // 获取当前国风妖怪星级对应得技能
    public List<PokemonSkillInfo> GetPokemonCurrStarSkill( int _id,int _star)
    {
           // Scans the star table for the row with this id and star, takes the second '#' field of
           // each '|' piece of skill_info as a skill id, and builds display info for it. For
           // example, skill_info "1#2001|2#2002" with stored skills {1:2001} gives two entries:
           // 2001 with isAlive true and 2002 with isAlive false.
           List<PokemonSkillInfo> back = new List<PokemonSkillInfo>();
           SCPokemonStarTR[] starArray = (SCPokemonStarTR[])LocalDataManager.getInstance().GetDataList(
               typeof(SCPokemonStarTR));
           for (int i = 0; i < starArray.Length; i++)
           {
               SCPokemonStarTR star_t = starArray[i];
               if (star_t.pokemo_id == _id && star_t.self_star == _star)
               {
                   //随机技能
                   Dictionary<int,int> currSkillDic = null;
                   if( allPokemonDic.ContainsKey(_id))
                   {
                       currSkillDic= allPokemonDic[_id].skillDic;
                   }
                   
                   // 取出数据库存储得技能content
                   string s = star_t.skill_info;
               
                   if (!string.IsNullOrEmpty(s))
                   {
                       string[] skillStrs = s.Split('|');
                       foreach (string skill in skillStrs)
                       {
                           // A piece without a '#' is skipped; a non-numeric second field makes
                           // int.Parse throw.
                           string[] skillarr = skill.Split('#');

                           if( skillarr != null && skillarr.Length > 1)
                           {
                               SFPokemonSkillsTR skill_t =
                                   (SFPokemonSkillsTR)LocalDataManager.getInstance().GetDataById
                                   (int.Parse(skillarr[1]), typeof(SFPokemonSkillsTR));

                               if (skill_t != null)
                               {
                                   PokemonSkillInfo _info = new PokemonSkillInfo();
                                   _info.skillId= skill_t.id;
                                   _info.skillName = SLanguageMulityMgr.Instance.GetLanguageChValBykey(skill_t.name);
                                   _info.skillDes = SLanguageMulityMgr.Instance.GetLanguageChValBykey(skill_t.des);
                                  // ContainsValue matches the skill id in any slot, not only the
                                  // slot named by the piece's first field.
                                  if( currSkillDic!= null && currSkillDic.ContainsValue(skill_t.id))
                                  {
                                      _info.isAlive = true;
                                    }
                                  else
                                  {
                                      _info.isAlive = false;
                                  }
                                   back.Add( _info);
                               }
                           } 
                       }
                       // Returns at the first matching row that has skill text; a matching row
                       // with empty text lets the scan go on to later rows.
                       return back;
                   }
               }
           }

           return back;
    }
    #endregion
    // 获取国风妖怪当前星级得图片
    public string GetCurrPokemonStarIcon(int _id, int _star)
    {
             // Returns the icon of the first row matching both id and star, or null when no row
             // matches.
             SCPokemonStarTR[] starArray = (SCPokemonStarTR[])LocalDataManager.getInstance().GetDataList(
                 typeof(SCPokemonStarTR) );

             for( int i = 0; i < starArray.Length; i ++)
             {
                 SCPokemonStarTR star_t =starArray[i];
                 if(star_t.pokemo_id == _id && star_t.self_star == _star)
                 {
                        return star_t.star_icon;
                 }
             }
             return null;
    }

    // 获取国风妖怪得技能字典 <类型 技能Id>
    public Dictionary<int,int> GetPokemonSkillDicById( int _id)
    {
            // Returns the stored dictionary itself (skill type to skill id), so edits by the
            // caller change the entry.
            if( allPokemonDic == null || !allPokemonDic.ContainsKey(_id))
            {
                return null;
            }
          SinglePokemonData data=  allPokemonDic[_id];
          return data.skillDic;
    }

    #endregion

    #region  国风妖怪源数据记录

    //启动时初始化国风妖怪得数据
    public void InitAllPokemonData(GetAllPokemonInfoResponse _response)
    {
        // The maps are not cleared first, so a second call logs a duplicate error for each id
        // already present and leaves those entries as they were.
        if( _response == null)
        {
            return;
        }
        List<GetAllPokemonInfoResponse.PokmonInfo> allPokemon = _response.pokmonInfo;
        for( int i = 0; i < allPokemon.Count; i ++)
        {
            GetAllPokemonInfoResponse.PokmonInfo pokemonInfo = allPokemon[i];
            // Every server entry goes through the same unlock path used when a single creature is
            // unlocked later.
            UnLockPokemon( pokemonInfo);
        }

        // 策划配得数据
        SCPokemonTR[] allPokemonTr = (SCPokemonTR[])LocalDataManager.getInstance().GetDataList(typeof(SCPokemonTR)); 
       
       // Without the config table, the level map stays empty while the owned entries above are
       // kept.
       if( allPokemonTr == null)
       {
           return;
       }
       for( int i = 0; i < allPokemonTr.Length; i ++)
       {
           SCPokemonTR pokemon_info = allPokemonTr[i];
           string s = pokemon_info.open_condition;
      
           if( !string.IsNullOrEmpty( s))
           {
               // open_condition must be integer text, or int.Parse throws and stops the rest of
               // the table from loading.
               int lv = int.Parse(s);
               // The first config row for a level wins. If rows 3 and 7 both open at level 10, the
               // map holds 10→3.
               if( !allOpenLvs.ContainsKey( lv))
               {
                   allOpenLvs.Add(lv ,pokemon_info.id);
               }
           }
       }
    }

    // 检查当前等级是否有开启得
    public int CheckIsOpenLv( int lv)
    {
        // Returns the id that this level opens only when that id is not owned yet; 0 means nothing
        // new. With 10→3 and entry 3 not owned, level 10 gives 3, and after unlocking it gives 0.
        if( allOpenLvs.ContainsKey(lv))
        {
           // This is a local variable; the CurrPokemonId field is not touched here.
           int currPokemonId = allOpenLvs[lv];
           if( allPokemonDic.ContainsKey( currPokemonId))
           {
               return 0;
           }
            return allOpenLvs[lv];
        }
        return 0;
    }

    // 根据国风妖怪解锁获取属性
    private void InitPokemonAddProp( string str,Dictionary<int,float> propDic)
    {
          // str must not be null; every caller checks for empty text before calling.
          string[] allProp = str.Split(new char[] { '|' });
        // Parses "type#value|type#value" and adds each value onto propDic, so the call
        // accumulates. For example, "1#10|2#5.5|1#3" into an empty dictionary gives {1:13, 2:5.5}.
        // Pieces with fewer than two parts are skipped, and extra parts are ignored.
        for (int i = 0; i < allProp.Length; i++)
        {
            string[] singProp = allProp[i].Split(new char[] { '#' });
            if (singProp == null || singProp.Length< 2)
            {
                continue;
            }
           // 属性类型
            int type=  int.Parse(singProp[0]);
            //属性值 
            float value = float.Parse(singProp[1]);
            if( propDic.ContainsKey( type))
            {
                propDic[type] += value;
            }
            else
            {
                propDic.Add( type, value);
            }
        }
    }


    // 解锁国风妖怪
    public void UnLockPokemon(GetAllPokemonInfoResponse.PokmonInfo info)
    {
        if( info == null)
       {
           return;
       }

        // A duplicate id is rejected, so data already held for that creature is never overwritten
        // by a second unlock.
        if( allPokemonDic.ContainsKey( info.id))
        {
            Debuger.LogError("已含有相同id得数据");
            return;
        }
        // isLock keeps its default of false; nothing on this path sets it.
        SinglePokemonData _data = new SinglePokemonData();
         
           // 当前星级
        _data.id = info.id;
        _data.currStar = info.star;


        // 解析后得服务器数据
        #region
      // 属性
        List<GetAllPokemonInfoResponse.AttributeInfo> atrs = info.attributeInfo;

        // A null server list leaves attributeDic null, and readers skip null dictionaries; an
        // empty list gives an empty dictionary.
        if( atrs != null)
        {
            Dictionary<int,float> atrsDic = new Dictionary<int, float>();
           for( int i = 0; i < atrs.Count; i ++)
           {
               GetAllPokemonInfoResponse.AttributeInfo atr = atrs[i];
               int type = atr.id;
               // If the server sends the same attribute id twice, the first value is kept.
               if (!atrsDic.ContainsKey(type))
               {
                     atrsDic.Add( type,atr.attributeValue);
                }
           }
            _data.attributeDic= atrsDic;
        }

        List<GetAllPokemonInfoResponse.EquipInfo> equips = info.equipInfo;

        if( equips != null)
        {
           Dictionary<int,int> equipDic= new Dictionary<int, int>();

            for( int i = 0; i < equips.Count;i ++)
            {
                GetAllPokemonInfoResponse.EquipInfo equip = equips[i];
                // Only the first equip sent for a slot index is kept.
                if( !equipDic.ContainsKey( equip.index))
                equipDic.Add( equip.index, equip.equipId);
            }
            _data.equipDic = equipDic;
        }

        List<GetAllPokemonInfoResponse.SkillInfo> skills = info.skillInfo;

        if( skills != null)
        {
          Dictionary<int, int> skillDic = new Dictionary<int, int>();
            for( int i = 0; i < skills.Count; i ++)
            {
                GetAllPokemonInfoResponse.SkillInfo skill = skills[i];
                // Only the first skill sent for a skill type is kept.
                if(! skillDic.ContainsKey( skill.type))
                {
                    skillDic.Add( skill.type,skill.id);
                }
            }
            _data.skillDic = skillDic;
        }
        #endregion
        if (allPokemonDic != null)
        {
            allPokemonDic.Add(info.id, _data);
        }
    }


    // 国风妖怪升级
    public void PokemonUpStar( int  _pokemon)
    {
        // An unknown id is ignored. Otherwise the star goes up by exactly one, every equip slot is
        // reset, and then the skills and attributes from the new star's config row are applied.
        if( !allPokemonDic.ContainsKey( _pokemon))
        {
            return;
        }
        
        SinglePokemonData _data = allPokemonDic[_pokemon];
        // 当前的星级
        int starLv = _data.currStar;
        starLv ++;
        _data.currStar = starLv;

        Dictionary<int, int> equipDic = _data.equipDic;
        // The keys are copied first, so the loop writes to the dictionary without enumerating its
        // own key collection at the same time. The slots stay present, holding 0.
        List<int> allKeys = equipDic == null ? new List<int>() : new List<int>( equipDic.Keys);
        for( int i = 0; i < allKeys.Count; i ++)
        {
            equipDic[allKeys[i]] = 0;
        }

        // 技能
        Dictionary<int, int> skillDic = _data.skillDic;
        if( skillDic == null)
        {
            skillDic= new Dictionary<int, int>();
            _data.skillDic = skillDic;
        }
        // 当前星级得配置
        SCPokemonStarTR pokemonStar = null;
        SCPokemonStarTR[] allData=(SCPokemonStarTR[])LocalDataManager.getInstance().GetDataList(typeof(SCPokemonStarTR));
        // The row is looked up by the new star value; the first match is used.
        for (int i = 0; i < allData.Length; i++)
        {
            SCPokemonStarTR star = allData[i];
            if( star != null && star.pokemo_id ==  _pokemon && star.self_star == starLv)
            {
                pokemonStar = star;
                break;
            }
        }

     

        // 按当前星级配置更新技能
        if( pokemonStar != null)
        {
            string tempSkill = pokemonStar.skill;
            if( !string.IsNullOrEmpty( tempSkill))
            {
                string[] allSkills = pokemonStar.skill.Split(new char[] { '|' });
                for (int i = 0; i < allSkills.Length; i++)
                {
                    string[] temp = allSkills[i].Split(new char[] { '#' });
                    // Skill pieces need exactly two parts here, while the attribute parser accepts
                    // two or more.
                    if (temp == null || temp.Length != 2)
                    {
                        continue;
                    }
                    int key = int.Parse(temp[0]);
                    int value = int.Parse(temp[1]);
                    // A zero skill id leaves that slot unchanged. For example, "1#3001|2#0" sets
                    // slot 1 to 3001 and keeps whatever slot 2 held.
                    if (value == 0)
                    {
                        continue;
                    }
                    if (skillDic.ContainsKey(key))
                    {
                        skillDic[key] = value;
                    }
                    else
                    {
                        skillDic.Add(key, value);
                    }
                }
            }
        }
        
        // 处理星级附加属性
        string adds = pokemonStar == null ? null : pokemonStar.add_attribute;
        // add_attribute is added onto the existing values, so each star gained adds its own row's
        // bonus once.
        if( !string.IsNullOrEmpty(adds))
        {
              Dictionary<int, float> currAddProp = _data.attributeDic;
              if (currAddProp == null)
              {
                  currAddProp = new Dictionary<int, float>();
                  _data.attributeDic = currAddProp;
              }
              InitPokemonAddProp(adds, currAddProp);
        }
    }

    // 国风妖怪装备
    public void PokemonUpEquips(int _id,List<WearPokemonEquipRequest.PokemonEquipInfo> _equips)
    {
        // For each requested equip, it looks up the equip row, takes the attributes of any equip
        // already in that slot off, adds the new equip's strengthen_attr, and records the id in
        // the slot. If slot 2 held an equip giving "1#10", the new equip gives "1#15" and
        // attribute 1 was 50, the result is 50→40→55.
        if( !allPokemonDic.ContainsKey( _id))
        {
            Debuger.LogError( string.Format("没有该id的国风妖怪：{0}", _id));
            return;
        }
        if( _equips == null)
        {
            Debuger.LogError("传入装备为空");
            return;
        }
        SinglePokemonData _data = allPokemonDic[_id];
        Dictionary<int, int> equipDic = _data.equipDic;
        if( equipDic == null)
        {
            equipDic = new Dictionary<int, int>();
            _data.equipDic = equipDic;
        }
        Dictionary<int,float> prop= _data.attributeDic;
        if( prop == null)
        {
            prop = new Dictionary<int, float>();
            _data.attributeDic = prop;
        }

        for( int i = 0; i < _equips.Count; i ++)
        {
            WearPokemonEquipRequest.PokemonEquipInfo equip = _equips[i];
            int id = equip.equipId;
            int index = equip.index;
            SCPokemonEquipTR equip_t = (SCPokemonEquipTR)LocalDataManager.getInstance().GetDataById(id,
                typeof(SCPokemonEquipTR));
            // When an equip row is missing or has no attribute text, that slot and the attributes
            // stay as they were.
            if( equip_t == null)
            {
                Debuger.LogError( string.Format( "没有该id的装备{0}",id));
                continue;
            }
            string prop_back = equip_t.strengthen_attr;
            if( string.IsNullOrEmpty( prop_back))
            {
                continue;
            }
            // Replacing an equip in a slot first takes the old equip's attributes off.
            int old_id;
            SCPokemonEquipTR old_t = equipDic.TryGetValue( index, out old_id) ? (SCPokemonEquipTR)LocalDataManager.getInstance().GetDataById(old_id,
                typeof(SCPokemonEquipTR)) : null;
            if( old_t != null && !string.IsNullOrEmpty( old_t.strengthen_attr))
            {
                Dictionary<int, float> old_prop = new Dictionary<int, float>();
                InitPokemonAddProp( old_t.strengthen_attr, old_prop);
                foreach( KeyValuePair<int, float> kv in old_prop)
                {
                    // Attribute types missing from prop are not added as negative values.
                    if( prop.ContainsKey( kv.Key))
                    {
                        prop[kv.Key] -= kv.Value;
                    }
                }
            }
            // prop is created above when the companion was unlocked without attributes.
            InitPokemonAddProp( prop_back, prop);
            if(  equipDic.ContainsKey( index))
            {
                equipDic[index] = id;
            }
            else
            {
                equipDic.Add( index, id);
            }
        }
    }
    #region 客户端计算

    // 获取妖怪得技能战力
    public int GetPokemonSkillAddFightValue( int _id)
    {
        int back = 0;
         if( !allPokemonDic.ContainsKey( _id))
         {
             return 0;
         }
          Dictionary<int,int> dic=  allPokemonDic[_id].skillDic;
        if( dic == null)
        {
            return 0;
        }
        List<int> allKeys = new List<int>( dic.Values);
        for( int i = 0; i < allKeys.Count; i++)
        {
            int currKey = allKeys[i];
            if( currKey == 0)
            {
                continue;
            }
            SFPokemonSkillsTR skill_t = (SFPokemonSkillsTR)LocalDataManager.getInstance().GetDataById(currKey,
                typeof(SFPokemonSkillsTR));
           if( skill_t == null)
           {
               continue;
            }
        }
        return back;
    }

    // 根据_type 获取所有得属性相加
    public float GetPokemonAddPropValueByType( int _type)
    {
        // Sums one attribute type over all owned entries and scales the sum by 1+0.1×(n−1), where
        // n counts every owned entry, including those without attributes. With 3 owned entries
        // holding 10, 20 and none, the result is 30×1.2=36; with one entry the factor is 1.
        float back = 0;
        List<int> allPokemon = new List<int>(allPokemonDic.Keys);
        // With no entries, the factor would be 0.9, but the sum is 0, so the result is 0.
        int tempCount = allPokemon.Count-1;//满足国妖不为0
        for ( int i = 0; i < allPokemon.Count; i++)
        {
            int currKey = allPokemon[i];
            SinglePokemonData pokemonData = allPokemonDic[currKey];
            Dictionary<int, float> propDic = pokemonData.attributeDic;
            if( propDic == null)
            {
                continue;
            }
            if( propDic.ContainsKey( _type))
            {
                back += propDic[_type];
            }
        }
        return back* (1+0.1f*tempCount);
    }

    // 把妖怪加成得属性汇总计算
    public Dictionary<int,float> GetAllPokemonAddProp()
    {
        // Sums every attribute type across entries without the count factor used above. For
        // example, {1:10} and {1:5, 2:3} give {1:15, 2:3}.
        Dictionary<int,float> back = new Dictionary<int, float>();
        List<int> allPokemon = new List<int>( allPokemonDic.Keys);
        for( int i = 0; i < allPokemon.Count; i ++)
        {
             int currKey = allPokemon[i];
            SinglePokemonData pokemonData = allPokemonDic[currKey];
             Dictionary<int,float> propDic = pokemonData.attributeDic;
             if( propDic == null)
             {
                 continue;
             }
             List<int> currKeys= new List<int>( propDic.Keys);
             for( int j = 0; j < currKeys.Count; j ++)
             {
                    int propKey = currKeys[j];
                    if(! back.ContainsKey( propKey))
                    {
                          back.Add( propKey, propDic[propKey]);
                    }
                    else
                    {
                          back[propKey] += propDic[propKey];
                    }
             }
        }
        return back;
    }
    #endregion

    // 获取需要展示得战斗界面数据
    public string GetPokemonBattleUIStr( int _id,int _star)
    {
        // Builds "icon|desc#desc#…" from the config row and the skills Utils returns for this id
        // and star. The result is null when the row is missing, the bare icon when the skill list
        // is null, and "icon|" when the list is empty.
        SCPokemonTR pokemon_t = (SCPokemonTR)LocalDataManager.getInstance().GetDataById(_id,
               typeof(SCPokemonTR));
        if( pokemon_t == null)
        {
            return null;
        }
        StringBuilder back = new StringBuilder();
        string icon = pokemon_t.icon;
        back.Append( icon);
        List<int> skills = Utils.GetPokemonSkills(_id, _star);
        if( skills != null)
        {
            back.Append('|');
            for ( int i = 0; i < skills.Count; i ++)
            {
                SFPokemonSkillsTR skill_t = (SFPokemonSkillsTR)LocalDataManager.getInstance().GetDataById(
                    skills[i],
                    typeof(SFPokemonSkillsTR));
                if (skill_t != null)
                {
                   string des = SLanguageMulityMgr.Instance.GetLanguageChValBykey( skill_t.shot_des);
                  back.Append(des);
                }
                else
                {
                    // A skill id with no table row still takes its place in the list, filled with
                    // fixed fallback text.
                    back.Append(SLanguageChMgr.Instance.GetLanguageChValBykey(1975));
                }
                // '#' goes only between descriptions, never after the last one.
                if( i != skills.Count-1)
                {
                    back.Append("#");
                }
            }

        }
        return back.ToString();
    }

    // 推送国风妖怪属性
    private void ChangePokemonProp( int _pokemon)
    {
        // For each star row of this entry whose self_star is below the current star, it parses the
        // '|'-separated equip list and sums each equip's strengthen_attr into a local dictionary.
        // For example, at star 3, rows for lower stars count and rows for star 3 and above are
        // skipped. A star of 0 adds nothing.
        if( !allPokemonDic.ContainsKey( _pokemon))
        {
            return;
        }
        SinglePokemonData _data = allPokemonDic[_pokemon];
        Dictionary<int,float> propDic = new Dictionary<int, float>();
        int starLv= _data.currStar;
       SCPokemonTR pokemon_t =(SCPokemonTR) LocalDataManager.getInstance().GetDataById( _pokemon, typeof(SCPokemonTR));
       if( pokemon_t == null)
       {
           return;
       }
        if( starLv != 0)
        {
            //所有星级
            SCPokemonStarTR[] allStars = (SCPokemonStarTR[])LocalDataManager.getInstance().GetDataList(typeof(SCPokemonStarTR));
            for( int i = 0; i < allStars.Length; i ++)
            {
                SCPokemonStarTR tempStar = allStars[i];
                if( tempStar == null)
                {
                    continue;
                }
                if(tempStar.pokemo_id != _pokemon)
                {
                    continue;
                }
                // 需要装备得属性
               if(tempStar.self_star >= starLv)
               {
                    continue;
               }
                string equipStr= tempStar.equip;
                if( string.IsNullOrEmpty( equipStr))
                {
                        continue;
                }
                string[] equipArr = equipStr.Split(new char[] { '|' });
                for( int j = 0; j < equipArr.Length; j ++)
                {
                    if( string.IsNullOrEmpty(equipArr[j]))
                    {
                        continue;
                    }
                    string[] equipData = equipArr[j].Split(new char[] { '#' });
                    if( equipData == null || equipData.Length < 2)
                    {
                        continue;
                    }
                    // Only the first '#' field of each equip piece is used, as the equip id.
                    int key = int.Parse( equipData[0]);
                  SCPokemonEquipTR equip_t=(SCPokemonEquipTR)LocalDataManager.getInstance().GetDataById( key,
                      typeof( SCPokemonEquipTR));

                    if( equip_t == null)
                    {
                        continue;
                    }
                    string strengthenAttr = equip_t.strengthen_attr;
                    if( string.IsNullOrEmpty( strengthenAttr))
                    {
                        continue;
                    }
                    string[] strAttrArr = strengthenAttr.Split(new char[] { '|' });
                    for( int k = 0; k < strAttrArr.Length; k ++)
                    {
                        string[] attr = strAttrArr[k].Split(new char[] { '#' });
                        if( attr == null || attr.Length < 2)
                        {
                            continue;
                        }
                        int currProp = int.Parse(attr[0]);
                        float value = float.Parse(attr[1]);
                        if( propDic.ContainsKey( currProp))
                        {
                            propDic[currProp] += value;
                        }
                        else
                        {
                            propDic.Add( currProp, value);
                        }
                    }
                }

            }
        }
    }

    // 设置国风妖怪装备
    public void SetPokemonEquipInfo( int _pokemonId,int _index, int _equipId)
    {
        // Writes the slot directly without changing attributes, unlike the equip method above,
        // which adjusts attributes.
        if( !allPokemonDic.ContainsKey( _pokemonId))
        {
            Debuger.LogError("没有当前国风妖怪");
            return;
        }
        SinglePokemonData _data = allPokemonDic[_pokemonId];
        if( _data == null)
        {
            return;
        }
       
        if( _data.equipDic== null)
        {
            _data.equipDic = new Dictionary<int, int>();
            _data.equipDic.Add( _index, _equipId);
        }
        else
        {
            _data.equipDic[_index] = _equipId;
        }
    }

    // 设置国风妖怪星级
    public void SetPoekmonUpStar( int _pokemonId,int _star)
    {
        if( allPokemonDic.ContainsKey( _pokemonId))
        {
            // Sets the star outright, with no skill, attribute or equip changes; an unknown id is
            // ignored.
            allPokemonDic[_pokemonId].currStar = _star;
        }
    }

    // 清除所有数据
    public void ClearAllData()
    {
        // After this, CheckIsOpenLv returns 0 for every level until init runs again.
        if( allPokemonDic != null)
        {
            allPokemonDic.Clear();
        }
        if( allOpenLvs != null)
        {
            allOpenLvs.Clear();
        }
        pokemonIsChange = false;
    }
    #endregion
}

#region 国风妖怪属性类
// 缓存国风妖怪信息， 让界面展示出优化
public class CachePoekmonData
{
    // 配置数据
    public SCPokemonTR pokemonTR = null;
    // 是否拥有
    public bool isHave = false;

    // 解锁开启等级
    public int openLv = 0;

    // 当前技能开启状态
    public List<PokemonSkillInfo> skillList = null;
}

/// <summary>
/// Display data for one star skill; isAlive is true when the skill id is among the entry's current
/// skill values.
/// </summary>
public class PokemonSkillInfo
{
    public int skillId;
    public string skillName;
    public string skillDes;
    public bool isAlive;
}

/// <summary>
/// Per-creature state. The dictionaries stay null until the server data or a later method creates
/// them, and they map attribute type to value, slot index to equip id, and skill type to skill id.
/// </summary>
public class SinglePokemonData
{
  
    // 国风妖怪编号
    public int id = 0;
    // 国风妖怪星级
    public int currStar = 0;
    // 是否锁定
    public bool isLock = false;

    // 属性加成
    public Dictionary<int,float> attributeDic = null;

    // 装备系统
    public Dictionary<int, int> equipDic = null;

    // 技能系统
    public Dictionary<int, int> skillDic = null;

}

#endregion
