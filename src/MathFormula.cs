/*
 * Static helpers for combat numbers. Panel properties are scaled by buffs, and armor becomes a
 * relief multiplier that feeds physical damage. Physical damage, pure damage and healing are each
 * clamped from below by FixFinalHurt. Growth coefficients arrive as '#'-separated strings:
 * ParseMathFormula1 turns them into float arrays, caching them by string, and they are then
 * evaluated as a polynomial in level. ParseMathFormula2 arrays are evaluated as a range lookup.
 * Star bonuses and hero growth coefficients come from per-star factor arrays and a data table.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 公式 & 数学计算
/// </summary>
public class MathFormula
{
	public MathFormula()
	{
	}

	// 数值计算 通用
	public static float CacluateFinalProperty(float panelProperty, float addBuff, float addBuffPercent, bool isFix = true)
	{
		// Percent buff applies to the panel value before the flat buff, e.g. 100 * (1 + 0.5) + 20
		// = 170.
		return panelProperty * (1.0f + addBuffPercent) + addBuff ;
	}

	/// <summary>
	/// 计算护甲减伤比例
	/// </summary>
	/// <returns> 护甲减伤比例</returns>
	public static float CalculateFinalArmorRelief(float finalArmor, int attackLevel, int defenceLevel)
	{
	    // Positive armor gives a multiplier below 1, e.g. armor 800 gives 1 - 800 / 1600 = 0.5.
	    if (finalArmor > 0)
	    {
	        return 1 - finalArmor / (finalArmor + 800);
	    }
	    else if (finalArmor < 0)
	    {
	        // Negative armor gives a multiplier above 1, e.g. armor -100 gives 2 - 0.94 = 1.06;
	        // zero armor falls through to 1.
	        return 2 - (float) Math.Pow(0.94, -finalArmor/100d);
	    }
	    return 1.0f;
	}

	/// <summary>
	/// 计算魔法伤害
	/// </summary>
	/// <returns>魔法伤害</returns>
	public static float CalculateMagicDamageValue( float finalProperty, float skillPercent, float damageReduce, float easyHurt ,float valFloat)
	{
		return finalProperty * skillPercent * (1.0f - damageReduce) * (1.0f - easyHurt) * valFloat;
	}

	/// <summary>
	/// 计算物理伤害
	/// </summary>
	/// <param name="finalProperty">最终攻击力</param>
	/// <param name="skillPercent">技能系数</param>
	/// <param name="fixDamage">技能固定值</param>
	/// <param name="heroAddFactor">英雄附加系数</param>
	/// <returns>物理伤害</returns>
	public static float CalculatePhysicsDamageValue(
		float finalProperty,
		float skillPercent,
		float fixDamage,
		float armorRelief,
		float damageReduce,
		float easyHurt,
		float heroAddFactor
		)
	{
		// 物理伤害计算  = 英雄附加系数 * (攻击力 * 技能系数 + 技能固定值) * 护甲减免比例 * (1 - 技能减免系数) * (1-易伤百分比)
		return  FixFinalHurt(((finalProperty * skillPercent + fixDamage) * armorRelief * (1f- damageReduce) * (1f - easyHurt) * heroAddFactor), 0);
	}

	/// <summary>
	/// Raises values below minlimit to minlimit. Physical damage uses a floor of 0, while pure
	/// damage and healing use a floor of 1.
	/// </summary>
	public static float FixFinalHurt(float orige, float minlimit)
    {
        if (orige < minlimit)
        {
            orige = minlimit;
        }
        return orige;
    }

	/// <summary>
	/// 计算纯粹伤害
	/// </summary>
	/// <param name="finalProperty"> 属性参数对应系数</param>
	/// <param name="skillPercent">技能系数</param>
	/// <param name="fixDamage">技能固定值</param>
	/// <param name="heroAddFactor">英雄附加系数</param>
	/// <returns>纯粹伤害</returns>
	public static float CalculatePureDamageValue(
		float finalProperty,
		float skillPercent,
		float fixDamage,
		float damageReduce,
		float easyHurt,
		float heroAddFactor
		)
	{
		// 纯粹伤害计算  = 英雄附加系数 * (属性参数 * 技能系数 + 技能固定值) * (1- 技能减免系数) * (1-易伤百分比)
		return FixFinalHurt(((finalProperty * skillPercent + fixDamage) * (1f - damageReduce) * (1f - easyHurt) * heroAddFactor), 1);
	}

    /// <summary>
    /// 治疗值
    /// </summary>
    public static float CalculateCureValue(float finalMagic, float skillPercent, float fixDamage, float cureSupression)
    {
        // 计算方式为（ 技能治疗系数 * 战斗属性中的法术强度 + 当前技能的治疗值基础值 ）*（1+技能治疗加成）
        return FixFinalHurt(((finalMagic * skillPercent + fixDamage) * (1f + cureSupression)), 1);
    }

	/// <summary>
	/// 计算数学公式ax^3+bx^2+cx+d
	/// </summary>
	public static float CalculateMathFormula1Value(float[] factor, int level)
	{
		float ret = 0;
		// Null, empty or negative-level input yields 0.
		if (factor != null && factor.Length > 0 && level >= 0)
		{
			// Coefficient i is multiplied by level (length - i) times, so the last entry is the
			// constant. For example, [2,3,4,5] at level 2 gives 16 + 12 + 8 + 5 = 41.
			int length = factor.Length-1;
			for (var i = 0; i <= length; ++i)
			{
				var val = factor[i];
				// Zero coefficients are skipped, since they add nothing.
				if (Math.Abs(val) > 0f)
				{
					for (var j = 0; j < length - i; ++j)
					{
						val *= level;
					}
					ret += val;
				}
			}
		}
		return ret;
	}

	/// <summary>
	/// Same polynomial evaluation as the array overload, over a List.
	/// </summary>
	public static float CalculateMathFormula1Value(List<float> factor, int level)
	{
		float ret = 0;
		if (factor != null && factor.Count > 0 && level >= 0)
		{
			int length = factor.Count-1;
			for (var i = 0; i <= length; ++i)
			{
				var val = factor[i];
				if (Math.Abs(val) > 0f)
				{
					for (var j = 0; j < length - i; ++j)
					{
						val *= level;
					}
					ret += val;
				}
			}
		}
		return ret;
	}

	// 数学函数1  
	public static float CalculateMathFormula1Value(string factor, int level)
	{
		float ret = 0;
		if (string.IsNullOrEmpty(factor))
		{
			return ret;
		}
		
		try
		{
			// Parsed arrays come from the shared cache when the same string was seen before.
			float[] _factorArr = ParseMathFormula1(factor);

            ret = MathFormula.CalculateMathFormula1Value(_factorArr, level);

        }
		catch (System.Exception)
		{
			// Rethrows unchanged, so parse or evaluation exceptions still reach the caller.
			throw;
		}
		return ret;
	}

	// 数学函数2  
	// a#b#c|d#e#f -> [x] = z 如果a <= x <= b 则 c, 如果d <= x <= e 则 f
    public static float CalculateMathFormula2Value(float[] factor, int level)
	{
		float ret = 0;
		if (factor != null)
		{
			// Reads consecutive triples of min, max and value; trailing elements that do not fill
			// a triple are ignored by the integer division.
			for (var i = 0; i < factor.Length/3; i++)
			{
				// The first triple whose inclusive range holds level wins, e.g. [1,10,5, 11,20,8]
				// at level 15 gives 8; no match gives 0.
				if (level >= factor[i * 3] && level <= factor[i * 3 + 1])
				{
					ret = factor[i * 3 + 2];
					break;
				}
			}
		}
		return ret;
	}
	
	// 数学函数2  
	// a#b#c -> [x] = c 如果a <= x <= b
	public static float CalculateMathFormula2Value(float[] factor, float val)
	{
		float ret = 0;
		// Reads only the first triple, so a non-null factor needs at least three elements.
		if (factor != null && val >= factor[0] && val <= factor[1])
		{
			ret = factor[2];
		}
		return ret;
	}

	public static float[] ParseMathFormula1(string _str)
	{
		if (!string.IsNullOrEmpty(_str))
		{
			float[] _factorArr = null;
			// Each distinct string is split and parsed once, then served from abcdCash.
			if (!abcdCash.TryGetValue(_str, out _factorArr))
			{
				string[] arr = _str.Split(new char[] { '#' });
				_factorArr = new float[arr.Length];
				for (int ii = 0; ii < arr.Length; ++ii)
				{
					// On the first unparsable entry it logs and stops, leaving that and later
					// slots at 0; the array is cached anyway.
					if (!float.TryParse(arr[ii], out _factorArr[ii]))
					{
						Debuger.LogError("Error Parse ABCD Value:" + _str);
						break;
					}
				}
				abcdCash.Add(_str, _factorArr);
			}

			return _factorArr;
		}
		return null;
	}

	public static float[] ParseMathFormula2(string _str)
	{
		if (!string.IsNullOrEmpty(_str))
		{
			string[] arr = _str.Split(new char[] { '|' });
			float[] _factorPole = new float[3*arr.Length];
			for (int ii = 0; ii < arr.Length; ++ii)
			{
				string[] _factorArr = arr[ii].Split(new char[] { '#' });

				// float.Parse throws on a non-numeric part, and each '|' segment must hold at
				// least three '#' parts.
				_factorPole[ii * 3] = float.Parse(_factorArr[0]);
				_factorPole[ii * 3 + 1] = float.Parse(_factorArr[1]);
				_factorPole[ii * 3 + 2] = float.Parse(_factorArr[2]);
			}

			return _factorPole;
		}
		return null;
	}

	/// <summary>
	/// 解析星级加成系数
	/// </summary>
	public static float[] PaserStarAdd(string _str)
	{
		if(!string.IsNullOrEmpty(_str))
		{
			string[] arr = _str.Split (new char[]{'#'});
			float[] _factor_table = new float[arr.Length];
			for(int i = 0;i<arr.Length;i++)
			{
				// float.Parse throws if any '#' part is not a number.
				_factor_table[i] = float.Parse (arr[i]);
			}
			return _factor_table;
		}
		return null;
	}
	
	public static float CalculateStarAdd(float[] _starFactor,float _starAdd,int _star)
	{
		float star_add = 0f;
		
		// Stars are 1-based, so star 3 reads _starFactor[2].
		int _index = _star - 1;
		
		if(_index < _starFactor.Length&&_index>=0)
		{
			star_add = (_starFactor[_index])*_starAdd;
		}
		else
		{
			// Out-of-range stars log an error and contribute 0.
			Debuger.LogError(string.Format("星级越界  查看星级参数 star = {0}",_star));
		}
		
		
		return star_add;
	}
	
	
	/// <summary>
	/// 计算战斗下单属性
	/// </summary>
	public static float CalculateBattleSingleProperty(float baseVal,float _addVal,float _addPercent)
	{
		// Percent scales only the added part, e.g. 100 + 50 * 0.2 = 110.
		return baseVal+_addVal*_addPercent;
	}
	
	
	/// <summary>
	/// 英雄成长曲线系数
	/// </summary>
	public static float CalculateHeroGrowthCurce(int _group_type ,int _hero_lev)
	{
		fb.SCHeroGrowUpTR[] _golbal_level_table = (fb.SCHeroGrowUpTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCHeroGrowUpTR));
		if(_golbal_level_table == null||_golbal_level_table.Length<1)
			return 1f;
		// Linear scan; the first row matching both group type and level supplies the coefficient.
		for(int i =0;i<_golbal_level_table.Length;i++)
		{
			fb.SCHeroGrowUpTR _temp = _golbal_level_table[i];
			if(_temp.type == _group_type&&_temp.level == _hero_lev)
			{
				return _temp.coefficient;
			}
		}
		// A missing table or no matching row yields 1, which leaves values unchanged.
		return 1f;
	}
    /// <summary>
    /// Shared by every ParseMathFormula1 call; the cached arrays themselves are returned, so
    /// changing one changes later results.
    /// </summary>
    private static Dictionary<string, float[]> abcdCash = new Dictionary<string, float[]>(2000);
}
