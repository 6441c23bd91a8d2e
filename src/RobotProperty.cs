/*
 * Computes a robot's four base stats from its hero config row at a given level and star, and
 * builds the labelled stat list shown for an assisting hero. GetRobotProperty adds a level formula
 * value and a star addition for each stat, and falls back to an all-zero result when the row is
 * missing. GetDataForBasicAttribute takes four given values and picks each one's icon from the
 * row's '#'-separated nature_quality field. The two methods share no state; one can feed the
 * other's values.
 */
using fb;
using System;
using System.Collections.Generic;
using UnityEngine;

public class RobotProperty
{
    /// <summary>
    /// All functionality is static; instances carry no data.
    /// </summary>
    public RobotProperty()
    {
    }


    /// <summary>
    /// 获取机器人属性
    /// </summary>
    /// <param name="_robot_id"> 机器人ID </param>
    /// <param name="_robot_lev"> 机器人等级 传入1则为1级数据   不传入则默认为1级 </param>
    /// <param name="_robot_star_lev"> 机器人星级  传入1则为1星数据   不传入则默认为1星 </param>
    /// <returns></returns>
    public static PropertyData GetRobotProperty(int _robot_id, int _robot_lev = 1, int _robot_star_lev = 1)
    {
        // Both defaults are 1, so leaving out level and star gives level 1, star 1 values.
        SCHeroTR tr_char_data = (SCHeroTR)LocalDataManager.getInstance().GetDataById(_robot_id, typeof(SCHeroTR));

        PropertyData fina_pro = new PropertyData();

        if (tr_char_data == null)
        {
            Debuger.LogError(string.Format("机器人ID：{0} 在sheroTR表中不存在！", _robot_id));

            // The fields keep their default of 0, so callers receive zeros rather than null.
            return fina_pro;
        }

        // Each stat is the stat formula evaluated at the level, plus a star addition computed from
        // that stat's star-coefficient formula, a per-star value looked up under a stat-specific
        // key, and the star itself.
        fina_pro.hp = MathFormula.CalculateMathFormula1Value(MathFormula.ParseMathFormula1(tr_char_data.hp), _robot_lev)
            +MathFormula.CalculateStarAdd(MathFormula.ParseMathFormula1(tr_char_data.hp_star_coefficient), CommonFunction.GetValDataByStar(_robot_star_lev,105), _robot_star_lev);       // Star 105
        fina_pro.attack = MathFormula.CalculateMathFormula1Value(MathFormula.ParseMathFormula1(tr_char_data.attack), _robot_lev)
            + MathFormula.CalculateStarAdd(MathFormula.ParseMathFormula1(tr_char_data.attack_star_coefficient), CommonFunction.GetValDataByStar(_robot_star_lev, 101), _robot_star_lev);    // star 101
        fina_pro.armor = MathFormula.CalculateMathFormula1Value(MathFormula.ParseMathFormula1(tr_char_data.armor), _robot_lev)
            + MathFormula.CalculateStarAdd(MathFormula.ParseMathFormula1(tr_char_data.armor_star_coefficient), CommonFunction.GetValDataByStar(_robot_star_lev, 103), _robot_star_lev);        // star 103
        // magic_defence's level part is read from the magic_defence column, while its star part
        // uses magic_defence_star_coefficient.
        fina_pro.magic_defence = MathFormula.CalculateMathFormula1Value(MathFormula.ParseMathFormula1(tr_char_data.magic_defence), _robot_lev)
            + MathFormula.CalculateStarAdd(MathFormula.ParseMathFormula1(tr_char_data.magic_defence_star_coefficient), CommonFunction.GetValDataByStar(_robot_star_lev, 104), _robot_star_lev);   // star 104    

        return fina_pro;
    }

    /// <summary>
    /// 数据类
    /// </summary>
    public class PropertyData
    {
        /// <summary>
        /// All four fields start at 0 and are set only when the config row exists.
        /// </summary>
        public float hp;            // 生命
        public float attack;        // 攻击
        public float armor;         // 护甲
        public float magic_defence; // 法抗
    }    

    /// <summary>
    /// 助战回合数据
    /// </summary>
    public class RobotData
    {
        /// <summary>
        /// Filled in the order hp, attack, armor, magic defence.
        /// </summary>
        public List<HeroPropertyInfo> HeroFirstPropertyInfoList;
    }
    
    
    /// <summary>
    /// 存储助战回合数据
    /// </summary>
    public static RobotData GetDataForBasicAttribute(int heriId, float attack, float armor, float magic_defence, float hp)
    {
        RobotData robotData = new RobotData();
        robotData.HeroFirstPropertyInfoList = new List<HeroPropertyInfo>();

        SCHeroTR heriTr = (SCHeroTR) LocalDataManager.getInstance().GetDataById(heriId, typeof(SCHeroTR));

        if (heriTr != null)
        {
            // nature_quality needs at least five integer fields: index 4 is hp, 0 or 1 is attack,
            // 2 is armor and 3 is magic defence. With fewer fields the indexing throws, and a
            // non-numeric field makes int.Parse throw.
            string[] natureQulities = heriTr.nature_quality.Split('#');

            HeroPropertyInfo heroProHp = new HeroPropertyInfo();
            // Values are stored as text through float.ToString, which uses the current culture's
            // format.
            heroProHp.heroPropertyCurVal = hp.ToString();
            heroProHp.heroPropertyTypeName = "生命";
            heroProHp.heroPropertyIcon = int.Parse(natureQulities[4]);
            robotData.HeroFirstPropertyInfoList.Add(heroProHp);

            HeroPropertyInfo heroProAttack = new HeroPropertyInfo();
            heroProAttack.heroPropertyCurVal = attack.ToString();
            // attack_type 1 picks the physical label and field 0; any other value picks the magic
            // label and field 1.
            if (heriTr.attack_type == 1)
            {
                heroProAttack.heroPropertyTypeName = "攻击";
                heroProAttack.heroPropertyIcon = int.Parse(natureQulities[0]);
            }
            else
            {
                heroProAttack.heroPropertyTypeName = "法强";
                heroProAttack.heroPropertyIcon = int.Parse(natureQulities[1]);
            }

            robotData.HeroFirstPropertyInfoList.Add(heroProAttack);

            HeroPropertyInfo heroProArmor = new HeroPropertyInfo();
            heroProArmor.heroPropertyCurVal = armor.ToString();
            heroProArmor.heroPropertyTypeName = "护甲";
            heroProArmor.heroPropertyIcon = int.Parse(natureQulities[2]);
            robotData.HeroFirstPropertyInfoList.Add(heroProArmor);

            HeroPropertyInfo heroProMagic = new HeroPropertyInfo();
            heroProMagic.heroPropertyCurVal = magic_defence.ToString();
            heroProMagic.heroPropertyTypeName = "魔抗";
            heroProMagic.heroPropertyIcon = int.Parse(natureQulities[3]);
            robotData.HeroFirstPropertyInfoList.Add(heroProMagic);
        }
        else
        {
            // A missing row logs and returns data with an empty list, never null.
            Debuger.Log("助战英雄错误" + heriId, string.Empty);
        }

        return robotData;
    }
    
    
}
