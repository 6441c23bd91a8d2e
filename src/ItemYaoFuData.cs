/*
 * Represents one yaofu entry in the backpack: its level, experience, star, rebirth count and lock
 * state. It computes a combat power from the static SCYaofuTR row, the skill descriptions and the
 * SCYaofuRebirthTR table. InitTable loads the static row lazily when CacheYaoFuStaticData is read.
 * GetCurrYszFightValue stores the power in currFigtValue, and it runs from the constructor and
 * from UpdateItemYaoFuData. The setters and UpdateYfLevel change the inputs without recomputing
 * the power, so callers must run GetCurrYszFightValue again afterwards.
 */
using UnityEngine;
using fb;

public class ItemYaoFuData
{
    private string dyId;
    private int staticId;
    private int lockStatus;
    private bool isPromote;
    private int level;
    private int exp;
    private int star;
    private int yaofuRebirth;
    private int itemType = (int)eBackpackFabaoType.ItemYaoFu;
    private SCYaofuTR cacheYaoFuStaticData;

    /// <summary>
    /// Holds the result of the last GetCurrYszFightValue call. The early return for an empty
    /// attribute_grow leaves it unchanged.
    /// </summary>
    private int currFigtValue;

    public ItemYaoFuData(int _staticId, string _dyid, int level, int exp, int star, int lockST, int _yaofuRebirth)
    {
        this.dyId = _dyid;
        this.staticId = _staticId;
        this.level = level;
        this.exp = exp;
        this.star = star;
        this.lockStatus = lockST;
        this.yaofuRebirth = _yaofuRebirth;
        // Runs after every field is assigned, because the power depends on staticId, level, star
        // and yaofuRebirth.
        GetCurrYszFightValue();
    }

    #region Properties

    public string DyId { get { return dyId; } }

    public int StaticId { get { return staticId; } }

    public SCYaofuTR CacheYaoFuStaticData
    {
        get
        {
            InitTable();
            return cacheYaoFuStaticData;
        }
    }

    public int ItemType { get { return itemType; } }

    public int Level
    {
        get { return level; }
        set { level = value; }
    }

    public int Exp
    {
        get { return exp; }
        set { exp = value; }
    }

    public int Star
    {
        get { return star; }
        set { star = value; }
    }

    public int YaofuRebirth
    {
        get { return yaofuRebirth; }
        set { yaofuRebirth = value; }
    }

    public int LockStatus
    {
        get { return lockStatus; }
        set { lockStatus = value; }
    }

    public bool IsPromote
    {
        get { return isPromote; }
        set { isPromote = value; }
    }

    public int CurrFightValue
    {
        get { return currFigtValue; }
    }

    #endregion

    #region Public Functions

    /// <summary>
    /// Power = skill power + sum over attributes of cubic growth times a per-type factor + the
    /// sum of the rebirth bonuses of all attributes.
    /// </summary>
    public void GetCurrYszFightValue()
    {
        float yszPro = 0;
        int skillVal = GetCurrYszSkillValue();
        int fightVal = 0;

        // When the row is missing, the whole branch is skipped and skillVal is also 0, so the
        // power becomes 0.
        SCYaofuTR yfStaticData = CacheYaoFuStaticData;

        if (yfStaticData != null)
        {
            if (string.IsNullOrEmpty(yfStaticData.attribute))
            {
                currFigtValue = skillVal;
                return;
            }

            // Reached only when attribute is set but attribute_grow is empty. This return keeps
            // the previous currFigtValue.
            if (string.IsNullOrEmpty(yfStaticData.attribute) || string.IsNullOrEmpty(yfStaticData.attribute_grow))
            {
                Debuger.Log("妖符的属性为空 id = " + yfStaticData.id);
                return;
            }

            // attribute lists type ids separated by '#'. attribute_grow holds one '|'-separated
            // group per type, and each group is '#'-separated coefficients. For example, "101#103"
            // pairs with "a#b#c#d|e#f#g#h".
            string[] attributeArray = yfStaticData.attribute.Split('#');
            string[] attribute_growArray = yfStaticData.attribute_grow.Split('|');

            if (attributeArray.Length != attribute_growArray.Length)
            {
                Debuger.Log("妖符的属性数量与属性值数量不符");
                currFigtValue = skillVal;
                return;
            }

            for (int i = 0; i < attributeArray.Length; i++)
            {
                int attributeType = int.Parse(attributeArray[i]);
                string[] growValArray = attribute_growArray[i].Split('#');

                // The rebirth bonus is looked up with staticId and added once per attribute,
                // whatever the attribute type is.
                fightVal += GetPromotePropertyVal(staticId, growValArray);

                // Attribute types not listed contribute nothing to yszPro but still add to fightVal.
                switch (attributeType)
                {
                    case 101:
                    case 102:
                        yszPro += GetYaofuProVal(growValArray, Level, 1.5f);
                        break;
                    case 103:
                    case 104:
                        yszPro += GetYaofuProVal(growValArray, Level, 3);
                        break;
                    case 105:
                        yszPro += GetYaofuProVal(growValArray, Level, 0.04f);
                        break;
                    case 108:
                        yszPro += GetYaofuProVal(growValArray, Level, 7800);
                        break;
                }
            }
        }

        // yszPro adds up as a float and is truncated only here, so fractions from several
        // attributes can combine before truncation.
        currFigtValue = skillVal + (int)yszPro + fightVal;

        if (yfStaticData != null)
        {
            Debuger.Log(string.Format("逸事札的名称：{0} 逸事札的战斗力：{1}  技能战斗力：{2}", SLanguageMulityMgr.Instance.GetLanguageChValBykey(yfStaticData.name), currFigtValue, skillVal));
        }
    }

    /// <summary>
    /// 获取妖符进阶属性加成值
    /// </summary>
    /// <param name="yaofuRebirthID">表SCYaofuTR中对应的妖符id</param>
    public int GetPromotePropertyVal(int yaofuRebirthID, string[] _attribute_grow, int addYfRebirth = 0)
    {
        // Scans for the first row whose yaofu_id equals yaofuRebirthID and whose rebirth equals
        // YaofuRebirth plus addYfRebirth. It returns that row's coefficient times the fourth grow
        // value, rounded; for example, coefficient 1.2 with "5" gives 6. An empty table or no
        // matching row gives 0.
        SCYaofuRebirthTR[] yfLevelUpPropertyAddArray = (SCYaofuRebirthTR[])LocalDataManager.getInstance().GetDataList(typeof(SCYaofuRebirthTR));
        if (Utils.CollectionIsNullOrEmpty(yfLevelUpPropertyAddArray))
        {
            return 0;
        }

        for (int i = 0; i < yfLevelUpPropertyAddArray.Length; i++)
        {
            if (yaofuRebirthID != yfLevelUpPropertyAddArray[i].yaofu_id) continue;
            if (YaofuRebirth + addYfRebirth != yfLevelUpPropertyAddArray[i].rebirth) continue;

            float f = 0;
            // _attribute_grow needs at least four entries. A fourth value that fails to parse
            // leaves f at 0, so the bonus is 0.
            float.TryParse(_attribute_grow[3], out f);

            return Mathf.RoundToInt(yfLevelUpPropertyAddArray[i].coefficient * f);
        }


        return 0;
    }

    /// <summary>
    /// Returns the unscaled cubic growth at level yfLv plus the rebirth bonus. The rebirth argument
    /// is an offset added to the current YaofuRebirth, not an absolute count.
    /// </summary>
    public int GetCurYaofuProVal(string[] vals, int yfLv, int rebirth)
    {
        float weight = 0;

        if (vals.Length >= 4)
        {
            // Like GetYaofuProVal, this uses float.Parse, so decimal coefficients are accepted.
            weight = float.Parse(vals[0]) * Mathf.Pow(yfLv, 3) + float.Parse(vals[1]) * Mathf.Pow(yfLv, 2) + float.Parse(vals[2]) * yfLv + float.Parse(vals[3]);
        }

        weight += GetPromotePropertyVal(StaticId, vals, rebirth);

        // The fractional part of weight is truncated.
        return (int)weight;
    }

    /// <summary>
    /// Returns the power_point of the final skill when star exactly equals max_star, and of the
    /// normal skill otherwise. A zero skill id or a missing description row gives 0.
    /// </summary>
    private int GetCurrYszSkillValue()
    {
        SCYaofuSkillDescriptionTR skill = new SCYaofuSkillDescriptionTR();

        SCYaofuTR yfStaticData = CacheYaoFuStaticData;
        if (yfStaticData == null) return 0;

        if (star == yfStaticData.max_star)
        {
            if (yfStaticData.final_skill_id == 0)//符石资质没有专属技能
            {
                return 0;
            }

            skill = (SCYaofuSkillDescriptionTR)LocalDataManager.getInstance().GetDataById(yfStaticData.final_skill_id, typeof(SCYaofuSkillDescriptionTR));
            if (skill == null)
            {
                Debuger.LogError(string.Format("没有id = {0}的妖符描述", yfStaticData.final_skill_id));
                return 0;
            }
            return skill.power_point;
        }
        else
        {
            if (yfStaticData.skill_id == 0)//符石资质没有专属技能
            {
                return 0;
            }

            skill = (SCYaofuSkillDescriptionTR)LocalDataManager.getInstance().GetDataById(yfStaticData.skill_id, typeof(SCYaofuSkillDescriptionTR));
            if (skill == null)
            {
                Debuger.LogError(string.Format("没有id = {0}的妖符描述", yfStaticData.skill_id));
                return 0;
            }
            return skill.power_point;
        }
    }

    /// <summary>
    /// Evaluates a*L^3 + b*L^2 + c*L + d from the first four values and multiplies by num. For
    /// example, "1#0#2#5" at level 2 with num 3 gives (8 + 0 + 4 + 5) * 3 = 51. Fewer than four
    /// values give 0.
    /// </summary>
    private float GetYaofuProVal(string[] vals, int yfLv, float num)
    {
        float weight = 0;

        if (vals.Length >= 4)
        {
            weight = float.Parse(vals[0]) * Mathf.Pow(yfLv, 3)
                + float.Parse(vals[1]) * Mathf.Pow(yfLv, 2)
                + float.Parse(vals[2]) * yfLv
                + float.Parse(vals[3]);
        }

        return weight * num;
    }

    /// <summary>
    /// With quality 6 or above and at least one rebirth, returns skill_id from the matching rebirth
    /// row, or 0 if no row matches. Otherwise the star decides: skill_id below max_star,
    /// final_skill_id at or above it.
    /// </summary>
    public int GetCurYfSkillId()
    {
        if (CacheYaoFuStaticData.quality >= 6 && YaofuRebirth > 0)
        {
            SCYaofuRebirthTR[] yfLevelUpPropertyAddArray = (SCYaofuRebirthTR[])LocalDataManager.getInstance().GetDataList(typeof(SCYaofuRebirthTR));
            if (Utils.CollectionIsNullOrEmpty(yfLevelUpPropertyAddArray))
            {
                return 0;
            }

            for (int i = 0; i < yfLevelUpPropertyAddArray.Length; i++)
            {
                if (StaticId != yfLevelUpPropertyAddArray[i].yaofu_id) continue;
                if (YaofuRebirth != yfLevelUpPropertyAddArray[i].rebirth) continue;

                return yfLevelUpPropertyAddArray[i].skill_id;
            }

            return 0;
        }
        else
        {
            if (Star < CacheYaoFuStaticData.max_star)
                return CacheYaoFuStaticData.skill_id;
            else
                return CacheYaoFuStaticData.final_skill_id;
        }

    }

    public void UpdateItemYaoFuData(ItemYaoFuData other)
    {
        if (other == null)
        {
            throw new System.NullReferenceException("要更新的对象不存在!");
        }
        this.dyId = other.dyId;
        // The cache is dropped only when the id changes, so updates to the same yaofu reuse the
        // loaded row.
        if (this.staticId != other.staticId)
        {
            this.cacheYaoFuStaticData = null;
        }
        this.staticId = other.staticId;
        this.level = other.level;
        this.exp = other.exp;
        this.star = other.star;
        this.yaofuRebirth = other.yaofuRebirth;
        this.lockStatus = other.lockStatus;
        // isPromote is not copied; it is derived from the other instance's row, which this read
        // loads if needed.
        if (other.CacheYaoFuStaticData.quality == (int)EquipmentColorType.Purple)
        {
            this.isPromote = true;
        }
        else
        {
            this.isPromote = false;
        }

        // Runs last so the power uses the copied level, star and rebirth.
        GetCurrYszFightValue();
    }

    /// <summary>
    /// Only sets the four fields; CurrFightValue stays stale until GetCurrYszFightValue is called.
    /// </summary>
    public void UpdateYfLevel(int _lv, int _exp, int star, int _yaofuRebirth)
    {
        this.level = _lv;
        this.exp = _exp;
        this.star = star;
        this.yaofuRebirth = _yaofuRebirth;
    }
    #endregion

    #region Private Functions

    /// <summary>
    /// A failed lookup leaves the cache null, so the lookup and the error log repeat on every later
    /// read.
    /// </summary>
    private void InitTable()
    {
        if (cacheYaoFuStaticData == null)
        {
            cacheYaoFuStaticData = (SCYaofuTR)LocalDataManager.getInstance().GetDataById(staticId, typeof(SCYaofuTR));
            if (cacheYaoFuStaticData == null)
            {
                Debuger.LogError(string.Format("没有id = {0}的妖符", this.staticId));
            }
        }
    }

    #endregion
}
