/*
 * Builds a monster's combat data from its SMonsterTR record and turns it into a property
 * component. GetMonsterDataNew creates an instance and fills it through GetMonsterDataFromSqlNew.
 * That method fetches the record by id and fight type and hands it to SetMonsterDataNew, which
 * copies the stats and parses the skill string. SetMonsterData is a second loader that also reads
 * summon pairs into skillId_petId, keeps only skills whose level requirement the monster meets,
 * and loads full skill data. GetRange and GetCallPetId read the parsed skills and the summon map,
 * and GetUnitProp copies the stored stats into a PropertyCompont.
 */
using System;
using System.Collections.Generic;


     
     public class MonsterData
            {
                    public List<SkillData> have_skills= new List<SkillData>();
        		    /// <summary>
        		    /// Maps a skill id to the pet id it calls. Only SetMonsterData fills this map,
        		    /// so after SetMonsterDataNew every lookup misses.
        		    /// </summary>
        		    Dictionary<int, int> skillId_petId = new Dictionary<int,int>();
            public string name;
            public long     monster_id;
           public int level;
           public int type;
           public int state_machine_type;
           public int prefab_resource_id;
           public int attack;
           public int magic_attack;
           public int armor;
           public float magic_Defence;
           public long hp;
           public int hp_num;           //血条分段显示份数
           public float dodge;
           public float critMultiple;
           public float crit;
           public float antiCrit;

            public float hit;

           public float death_devote_soul;
           public int dead_give_energy;
           public string info;
           public string state_machine_skill;
            public string icon;


            public int fight_type;//用于判断是否是称号副本怪（101，102）
            public int profession_characteristic;
            //永续吸血
            public float physicalVampire   ;
            //法术吸血
            public float magicVampire ;


            //治疗强化
            public float treatScale ;
            //护盾强化
            public float shieldScale ;

            public int is_boss_blood;

            public int monster_postion;

            //命中
            public float effect_hit;
            //闪避
            public float effect_dodge;

              /// <summary>
              /// Returns -1 when the skill id has no entry.
              /// </summary>
              public int GetCallPetId(int _skillId)
            {
                if(skillId_petId.ContainsKey(_skillId))
                    return skillId_petId[_skillId];
                else
                    return -1;
            }

        public static MonsterData GetMonsterDataNew(string _id,int _fightType)
        {
            MonsterData monster = new MonsterData();
            monster.GetMonsterDataFromSqlNew(_id, _fightType);
            return monster;
        }

        /// <summary>
        /// 根据怪物id获取怪物信息
        /// </summary>
        public void GetMonsterDataFromSqlNew(string _id, int _fightType)
        {
            // monster_id is set from the record before SetMonsterDataNew runs, so the error logged
            // there for a negative record id still names that monster_id.
            fight_type = _fightType;
            SMonsterTR mon = SMonsterMgr.Instance.GetMonsterById(_id, _fightType);
            monster_id = mon.monster_id;
            SetMonsterDataNew(mon);
        }

        private void SetMonsterDataNew(SMonsterTR mon)
        {
            // A record id of 0 or more is accepted here, while SetMonsterData requires an id above
            // 0. On a negative id, every field except fight_type and monster_id keeps its default.
            if (mon.id >= 0)
            {
                this.name = mon.name;
                this.level = mon.level;
                this.type = mon.type;
                this.state_machine_type = mon.state_machine_type;
                this.prefab_resource_id = mon.prefab_resource_id;
                this.icon = mon.monster_icon;
                // death_devote_soul and dead_give_energy are both filled from the record's
                // dead_give_energy, one as a float and one as an int.
                this.death_devote_soul = mon.dead_give_energy;
                this.info = mon.info;
                this.monster_id = mon.monster_id;
                this.attack = mon.attack;
                this.magic_attack = mon.magic_attack;
                this.armor = mon.armor;
                this.magic_Defence = mon.magic_defence;
                this.hp = mon.hp;
                this.monster_postion = mon.monster_position;
                hit = mon.hit;
                dodge = mon.dodge;
                crit = mon.crit;
                critMultiple = mon.crit_multiple;
                // The record's tenacity feeds antiCrit, which GetUnitProp passes on as crit
                // resistance.
                antiCrit = mon.tenacity;
                this.is_boss_blood = mon.is_boss_blood;
                this.effect_hit = mon.effect_hit;
                this.effect_dodge= mon.effect_dodge;

                // A fresh list replaces any earlier skills, so loading twice does not duplicate
                // entries.
                this.have_skills = new List<SkillData>();

                if (!string.IsNullOrEmpty(mon.skill))
                {
                    // The skill string holds entries separated by '|', each "skillId#level"; for
                    // example, "1001#2|1002#1" yields skill 1001 at level 2 and skill 1002 at
                    // level 1.
                    string[] skills = mon.skill.Split('|');//获取一个怪物的所有的技能字符串数组
                    for (int n = 0; n < skills.Length; n++)                                //遍历该怪物所有的技能
                    {
                        string[] skill_detail = skills[n].Split('#');
                        if (skill_detail.Length < 2)
                        {
                            continue;
                        }

                        SkillData skillData = new SkillData();
                        int int_skill_id = 0;
                        int int_skill_lev = 0;

                        // Entries with fewer than two parts or a non-numeric id or level are
                        // skipped without logging, and any parts after the level are ignored.
                        if (int.TryParse(skill_detail[0], out int_skill_id) && int.TryParse(skill_detail[1], out int_skill_lev))
                        {
                            skillData.skillId = int_skill_id;
                            skillData.skill_level = int_skill_lev;
                        }
                        else
                        {
                            continue;
                        }
                        
                        this.have_skills.Add(skillData);                //将该技能添加到该怪物的技能列表中    
                        skillData.open_level = -1;
                    }
                }
                else
                {
                    Debuger.LogError(string.Format("没有id = {0}的怪物的技能", monster_id));
                }



                this.state_machine_skill = mon.state_machine_skill;
                this.dead_give_energy = mon.dead_give_energy;

                this.profession_characteristic = mon.profession_characteristic;

                this.physicalVampire = mon.physical_hp_steal;
                this.magicVampire = mon.magical_hp_steal;

                this.treatScale = mon.treat_strengthen;
                this.shieldScale = mon.shield_strengthen;

            }
            else     
            {
                Debuger.LogError("没有该id的怪物    "+this.monster_id);
            }
       

        }

        /// <summary>
        /// Besides the stats, this loader reads the call_pet_id summon pairs and resolves each
        /// skill through the skill table. It does not copy effect_hit or effect_dodge, and on a
        /// record id of 0 or below it changes nothing.
        /// </summary>
        private void SetMonsterData(SMonsterTR mon)
        {
            if (mon.id > 0)
            {
                this.name = mon.name;
                this.level = mon.level;
                this.type = mon.type;
                this.state_machine_type = mon.state_machine_type;
                this.prefab_resource_id = mon.prefab_resource_id;
                this.icon = mon.monster_icon;
                this.death_devote_soul = mon.dead_give_energy;
                this.info = mon.info;
                this.monster_id = mon.monster_id;
                this.attack = mon.attack;
                this.magic_attack = mon.magic_attack;
                this.armor = mon.armor;
                this.magic_Defence = mon.magic_defence;
                this.hp = mon.hp;
                this.monster_postion = mon.monster_position;
                hit = mon.hit;
                dodge = mon.dodge;
                crit = mon.crit;
                critMultiple = mon.crit_multiple;
                antiCrit = mon.tenacity;
                is_boss_blood = mon.is_boss_blood;
                 if(!string.IsNullOrEmpty(mon.call_pet_id))
                {
                    // call_pet_id uses the same layout, "skillId#petId" entries joined by '|'.
                    // Entries with one part or non-numeric values are logged and skipped, and
                    // Dictionary.Add throws if the same skill id appears twice.
                    string[] call_skill_arr = mon.call_pet_id.Split('|');

                    for(int i = 0; i < call_skill_arr.Length;i ++)
                    {
                        string[] skill_pet = call_skill_arr[i].Split('#');
                        if(skill_pet.Length <= 1)
                        {
                            Debuger.LogError(call_skill_arr[i]);
                            continue;
                        }

                        int int_skill_id = 0;
                        int int_pet_id = 0;
                        if(int.TryParse(skill_pet[0],out int_skill_id) && int.TryParse(skill_pet[1],out int_pet_id))
                        {
                            skillId_petId.Add(int_skill_id,int_pet_id);
                        }
                        else
                        {
                            Debuger.LogError(call_skill_arr[i]);
                        }
                    }
                }
                this.have_skills = new List<SkillData>();

                if (!string.IsNullOrEmpty(mon.skill))
                {
                    string[] skills = mon.skill.Split('|');//获取一个怪物的所有的技能字符串数组
                    for (int n = 0; n < skills.Length; n++)                                //遍历该怪物所有的技能
                    {
                        string[] skill_detail = skills[n].Split('#');
                        if(skill_detail.Length < 2)
                        {
                            continue;  
                        }
                     
                        // Here the second part is a minimum monster level: "1001#30" is kept only
                        // for monsters of level 30 or higher. int.Parse throws on a non-numeric
                        // part instead of skipping it.
                        if(int.Parse(skill_detail[1]) > level)
                        {
                            continue;
                        }
                        int skill_id = int.Parse(skill_detail[0]);
                        // Skills absent from the skill table are dropped before SkillData loads
                        // the full row through GetAllDataFromSql.
                        if(((fb.SCSkillTR)LocalDataManager.getInstance().GetDataById(skill_id, typeof(fb.SCSkillTR))) == null)
                        {
                            continue;
                        }
                        SkillData skillData = new SkillData();
                        skillData.GetAllDataFromSql(skill_id, this,1);
                        this.have_skills.Add(skillData);                //将该技能添加到该怪物的技能列表中    
                        skillData.open_level = -1;
                    }
                }
                else
                {
                    Debuger.LogError(string.Format("没有id = {0}的怪物的技能", monster_id));
                }



                this.state_machine_skill = mon.state_machine_skill;
                this.dead_give_energy = mon.dead_give_energy;

                this.profession_characteristic = mon.profession_characteristic;

                this.physicalVampire = mon.physical_hp_steal;
                this.magicVampire = mon.magical_hp_steal;

                this.treatScale = mon.treat_strengthen;
                this.shieldScale = mon.shield_strengthen;

            }
            else     
            {
            }
       

        }

        /// <summary>
        /// Returns the distance of the first skill, in list order, whose cast_type is 3, and 0 when
        /// no skill has that type or the list is empty.
        /// </summary>
        public float GetRange()
        {
            for (int i = 0; i < have_skills.Count; i++)
            {
                if (have_skills[i].cast_type == 3)
                {
                    return have_skills[i].distance;
                }
            }
            return 0f;
        }

        /// <summary>
        /// 生成怪物属性组件
        /// </summary>
        public IXMENEX.PropertySys.PropertyCompont GetUnitProp()
        {
            // Each stat goes into its Base property with false as the last argument, and int stats
            // are widened to long. Apply is called once, after every base value has been set.
            IXMENEX.PropertySys.PropertyCompont unitProp = new IXMENEX.PropertySys.PropertyCompont();

            unitProp.Set(IXMENEX.PropertySys.PropType.MaxHpBase, hp, false);
            unitProp.Set(IXMENEX.PropertySys.PropType.PhysicalAttackBase, (long)attack, false);
            unitProp.Set(IXMENEX.PropertySys.PropType.PhysicalDefenseBase, (long)armor, false);
            unitProp.Set(IXMENEX.PropertySys.PropType.MagicAttackBase, (long)magic_attack, false);
            unitProp.Set(IXMENEX.PropertySys.PropType.MagicDefenseBase, magic_Defence, false);
            unitProp.Set(IXMENEX.PropertySys.PropType.HitBase, hit, false);
            unitProp.Set(IXMENEX.PropertySys.PropType.DodgeBase, dodge, false);
            unitProp.Set(IXMENEX.PropertySys.PropType.CritBase, crit, false);
            unitProp.Set(IXMENEX.PropertySys.PropType.CritResistBase, antiCrit, false);
            unitProp.Set(IXMENEX.PropertySys.PropType.CritMultipleBase, critMultiple, false);
            unitProp.Set(IXMENEX.PropertySys.PropType.PhysicalVampireBase, physicalVampire, false);
            unitProp.Set(IXMENEX.PropertySys.PropType.MagicVampireBase, magicVampire, false);
            // The int energy given on death is written as MpDeathBase.
            unitProp.Set(IXMENEX.PropertySys.PropType.MpDeathBase, (long)dead_give_energy, false);

            unitProp.Set(IXMENEX.PropertySys.PropType.TreatStrengthenBase, treatScale, false);
            unitProp.Set(IXMENEX.PropertySys.PropType.ShiledStrengthenBase, shieldScale, false);

            unitProp.Set(IXMENEX.PropertySys.PropType.Effect_hitBase,(float)effect_hit, false);
            unitProp.Set(IXMENEX.PropertySys.PropType.Effect_dodgeBase, (float)effect_dodge, false);
            unitProp.Apply();

            return unitProp;
        }


    }
