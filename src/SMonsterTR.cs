/*
 * Holds one monster's stats as a plain struct and fills it from one of twelve FlatBuffers row
 * types, SFMonster1TR to SFMonster12TR. A caller passes the row as IFlatbufferObject along with a
 * table number from 1 to 12. SetData casts the row to the matching type, and that typed overload
 * copies the row's fields into the struct one by one. All twelve overloads copy the same core
 * stats, but only the SFMonster1TR overload translates the name and fills effect_hit and
 * effect_dodge. SMonsterTR is a value type, so SetData changes only the instance it is called on
 * and must be called on a variable, not on a copy such as a list indexer result.
 */
using System;
using UnityEngine;
using FlatBuffers;
using fb;
/// <summary>
/// Every field is public and can be changed. A default SMonsterTR has zeroes and null strings until
/// SetData runs, and any field an overload does not write keeps its earlier value.
/// </summary>
public struct SMonsterTR
{
    public int id;
    /// <summary>
    /// Stored as a long, unlike the int id. Every overload copies the row's monster_id straight
    /// into it.
    /// </summary>
    public long monster_id;
    /// <summary>
    /// For table 1 this can hold the text from the language table. Every other table stores the
    /// row's name unchanged.
    /// </summary>
    public string name;//名
    public int level;//等级
    public int type;//种族
    public int prefab_resource_id;//资源id

    public int attack_float_range;
    public int attack;
    public int armor;
    public int magic_attack;
    public int magic_defence;
    /// <summary>
    /// The only 64-bit stat in the struct. Every overload copies the row's hp into it without
    /// narrowing.
    /// </summary>
    public Int64 hp;
    public int dodge;
    public int crit;
    public Single crit_multiple;
    public int hit;
    public int tenacity;//抵抗
    /// <summary>
    /// Kept as the raw string from the row, and nothing in this struct parses it.
    /// </summary>
    public string skill;
    public Single death_devote_soul;//死亡献祭怒气
    public string info;//id
    public int state_machine_type;//ai类型
    public string boss_description;//boss介绍
    public String state_machine_skill;//死亡献祭状态下释放ai
    public String monster_icon;//敌人头像图片
    public String call_pet_id;//怪物召唤的宠物Id
    public int dead_give_energy;
    public int profession_characteristic;//怪物职业特性
    public Single physical_hp_steal;//物理吸血增强
    public Single magical_hp_steal;//法术吸血增强
    public Single treat_strengthen;//治疗增强
    public Single shield_strengthen;//护盾增益
    public int is_boss_blood;
    /// <summary>
    /// Every overload reads this from the row's hero_position field, not from a field named
    /// monster_position.
    /// </summary>
    public int monster_position;
    /// <summary>
    /// Only the SFMonster1TR overload writes effect_hit and effect_dodge. effect_dodge takes the
    /// row's effect_resist value.
    /// </summary>
    public Single effect_hit;//效果命中率
    public Single effect_dodge;//效果抵抗率
    /// <summary>
    /// Picks the overload from the table number, not from the object's runtime type. For example,
    /// type 3 casts _tr to SFMonster3TR and calls that overload. A number outside 1 to 12 matches
    /// no case and leaves the struct unchanged. An object that is not the named row type makes the
    /// cast throw InvalidCastException. Inside this method the parameter type hides the field type,
    /// and the chosen overload later sets the field from the row.
    /// </summary>
    public void SetData(IFlatbufferObject _tr,int type)
    {
        switch (type)
        {
            case 1:
                SetData((SFMonster1TR)_tr);
                break;
            case 2:
                SetData((SFMonster2TR)_tr);
                break;
            case 3:
                SetData((SFMonster3TR)_tr);
                break;
            case 4:
                SetData((SFMonster4TR)_tr);
                break;
            case 5:
                SetData((SFMonster5TR)_tr);
                break;
            case 6:
                SetData((SFMonster6TR)_tr);
                break;
            case 7:
                SetData((SFMonster7TR)_tr);
                break;
            case 8:
                SetData((SFMonster8TR)_tr);
                break;
            case 9:
                SetData((SFMonster9TR)_tr);
                break;
            case 10:
                SetData((SFMonster10TR)_tr);
                break;
            case 11:
                SetData((SFMonster11TR)_tr);
                break;
            case 12:
                SetData((SFMonster12TR)_tr);
                break;
        }
    }
    /// <summary>
    /// Copies a table 1 row. It differs from the other overloads in two ways: it looks the name up
    /// in the language table, and it also fills effect_hit and effect_dodge.
    /// </summary>
    public void SetData(fb.SFMonster1TR _tr)
    {
        id = _tr.id;
        monster_id = _tr.monster_id;
        // The row's raw name is the lookup key, and SLanguageMulityMgr is reached through its
        // singleton on every call.
        string zwname = SLanguageMulityMgr.Instance.GetLanguageChValBykey(_tr.name);
        // Only a null lookup result falls back to the raw name. Any non-null result, even an empty
        // one, replaces it.
        name = zwname == null ? _tr.name : zwname;
        level = _tr.level;
        type = _tr.type;
        prefab_resource_id = _tr.prefab_resource_id;
        attack = _tr.attack;
        attack_float_range = _tr.attack_float_range;
        magic_attack = _tr.magic_attack;
        tenacity = _tr.tenacity;
        armor = _tr.armor;
        magic_defence = _tr.magic_defence;
        hp = _tr.hp;
        dodge = _tr.dodge;
        crit = _tr.crit;
        crit_multiple = _tr.crit_multiple;
        hit = _tr.hit;
        skill = _tr.skill;
        death_devote_soul = _tr.death_devote_soul;
        info = _tr.info;
        state_machine_type = _tr.state_machine_type;
        boss_description = _tr.boss_description;
        state_machine_skill = _tr.state_machine_skill;
        monster_icon = _tr.monster_icon;
        call_pet_id = _tr.call_pet_id;
        dead_give_energy = _tr.dead_give_energy;
        profession_characteristic = _tr.profession_characteristic;
        physical_hp_steal = _tr.physical_hp_steal;
        magical_hp_steal = _tr.magical_hp_steal;
        treat_strengthen = _tr.treat_strengthen;
        shield_strengthen = _tr.shield_strengthen;
        is_boss_blood = _tr.is_boss_blood;
        monster_position = _tr.hero_position;
        effect_hit = _tr.effect_hit;
        // The struct and the row use different names for this value: the row's effect_resist is
        // stored as effect_dodge.
        effect_dodge = _tr.effect_resist;
    }
    /// <summary>
    /// Copies a table 2 row with the same stats as the table 1 overload. The name is stored as
    /// given, with no language lookup. effect_hit and effect_dodge are not written, so they keep
    /// whatever this struct held before, which is 0 on a fresh struct.
    /// </summary>
    public void SetData(fb.SFMonster2TR _tr)
    {
        id = _tr.id;
        monster_id = _tr.monster_id;
        name = _tr.name;
        level = _tr.level;
        type = _tr.type;
        prefab_resource_id = _tr.prefab_resource_id;
        attack = _tr.attack;
        attack_float_range = _tr.attack_float_range;
        magic_attack = _tr.magic_attack;
        tenacity = _tr.tenacity;
        armor = _tr.armor;
        magic_defence = _tr.magic_defence;
        hp = _tr.hp;
        dodge = _tr.dodge;
        crit = _tr.crit;
        crit_multiple = _tr.crit_multiple;
        hit = _tr.hit;
        skill = _tr.skill;
        death_devote_soul = _tr.death_devote_soul;
        info = _tr.info;
        state_machine_type = _tr.state_machine_type;
        boss_description = _tr.boss_description;
        state_machine_skill = _tr.state_machine_skill;
        monster_icon = _tr.monster_icon;
        call_pet_id = _tr.call_pet_id;
        dead_give_energy = _tr.dead_give_energy;
        profession_characteristic = _tr.profession_characteristic;
        physical_hp_steal = _tr.physical_hp_steal;
        magical_hp_steal = _tr.magical_hp_steal;
        treat_strengthen = _tr.treat_strengthen;
        shield_strengthen = _tr.shield_strengthen;
        is_boss_blood = _tr.is_boss_blood;
        monster_position = _tr.hero_position;
    }
    /// <summary>
    /// Table 3 rows take the same path as table 2: a raw name and no effect_hit or effect_dodge. If
    /// one struct is reused across tables, those two values can carry over from an earlier table 1
    /// row.
    /// </summary>
    public void SetData(fb.SFMonster3TR _tr)
    {
        id = _tr.id;
        monster_id = _tr.monster_id;
        name = _tr.name;
        level = _tr.level;
        type = _tr.type;
        prefab_resource_id = _tr.prefab_resource_id;
        attack = _tr.attack;
        attack_float_range = _tr.attack_float_range;
        magic_attack = _tr.magic_attack;
        tenacity = _tr.tenacity;
        armor = _tr.armor;
        magic_defence = _tr.magic_defence;
        hp = _tr.hp;
        dodge = _tr.dodge;
        crit = _tr.crit;
        crit_multiple = _tr.crit_multiple;
        hit = _tr.hit;
        skill = _tr.skill;
        death_devote_soul = _tr.death_devote_soul;
        info = _tr.info;
        state_machine_type = _tr.state_machine_type;
        boss_description = _tr.boss_description;
        state_machine_skill = _tr.state_machine_skill;
        monster_icon = _tr.monster_icon;
        call_pet_id = _tr.call_pet_id;
        dead_give_energy = _tr.dead_give_energy;
        profession_characteristic = _tr.profession_characteristic;
        physical_hp_steal = _tr.physical_hp_steal;
        magical_hp_steal = _tr.magical_hp_steal;
        treat_strengthen = _tr.treat_strengthen;
        shield_strengthen = _tr.shield_strengthen;
        is_boss_blood = _tr.is_boss_blood;
        monster_position = _tr.hero_position;
    }
    /// <summary>
    /// Copies a table 4 row in the same shape as tables 2 and 3, including monster_position read
    /// from the row's hero_position.
    /// </summary>
    public void SetData(fb.SFMonster4TR _tr)
    {
        id = _tr.id;
        monster_id = _tr.monster_id;
        name = _tr.name;
        level = _tr.level;
        type = _tr.type;
        prefab_resource_id = _tr.prefab_resource_id;
        attack = _tr.attack;
        attack_float_range = _tr.attack_float_range;
        magic_attack = _tr.magic_attack;
        tenacity = _tr.tenacity;
        armor = _tr.armor;
        magic_defence = _tr.magic_defence;
        hp = _tr.hp;
        dodge = _tr.dodge;
        crit = _tr.crit;
        crit_multiple = _tr.crit_multiple;
        hit = _tr.hit;
        skill = _tr.skill;
        death_devote_soul = _tr.death_devote_soul;
        info = _tr.info;
        state_machine_type = _tr.state_machine_type;
        boss_description = _tr.boss_description;
        state_machine_skill = _tr.state_machine_skill;
        monster_icon = _tr.monster_icon;
        call_pet_id = _tr.call_pet_id;
        dead_give_energy = _tr.dead_give_energy;
        profession_characteristic = _tr.profession_characteristic;
        physical_hp_steal = _tr.physical_hp_steal;
        magical_hp_steal = _tr.magical_hp_steal;
        treat_strengthen = _tr.treat_strengthen;
        shield_strengthen = _tr.shield_strengthen;
        is_boss_blood = _tr.is_boss_blood;
        monster_position = _tr.hero_position;
    }
    /// <summary>
    /// Copies a table 5 row with the raw name. effect_hit and effect_dodge stay as they were before
    /// the call.
    /// </summary>
    public void SetData(fb.SFMonster5TR _tr)
    {
        id = _tr.id;
        monster_id = _tr.monster_id;
        name = _tr.name;
        level = _tr.level;
        type = _tr.type;
        prefab_resource_id = _tr.prefab_resource_id;
        attack = _tr.attack;
        attack_float_range = _tr.attack_float_range;
        magic_attack = _tr.magic_attack;
        tenacity = _tr.tenacity;
        armor = _tr.armor;
        magic_defence = _tr.magic_defence;
        hp = _tr.hp;
        dodge = _tr.dodge;
        crit = _tr.crit;
        crit_multiple = _tr.crit_multiple;
        hit = _tr.hit;
        skill = _tr.skill;
        death_devote_soul = _tr.death_devote_soul;
        info = _tr.info;
        state_machine_type = _tr.state_machine_type;
        boss_description = _tr.boss_description;
        state_machine_skill = _tr.state_machine_skill;
        monster_icon = _tr.monster_icon;
        call_pet_id = _tr.call_pet_id;
        dead_give_energy = _tr.dead_give_energy;
        profession_characteristic = _tr.profession_characteristic;
        physical_hp_steal = _tr.physical_hp_steal;
        magical_hp_steal = _tr.magical_hp_steal;
        treat_strengthen = _tr.treat_strengthen;
        shield_strengthen = _tr.shield_strengthen;
        is_boss_blood = _tr.is_boss_blood;
        monster_position = _tr.hero_position;
    }
    /// <summary>
    /// Copies a table 6 row. Like every table except 1, it skips the language lookup and the two
    /// effect rates.
    /// </summary>
    public void SetData(fb.SFMonster6TR _tr)
    {
        id = _tr.id;
        monster_id = _tr.monster_id;
        name = _tr.name;
        level = _tr.level;
        type = _tr.type;
        prefab_resource_id = _tr.prefab_resource_id;
        attack = _tr.attack;
        attack_float_range = _tr.attack_float_range;
        magic_attack = _tr.magic_attack;
        tenacity = _tr.tenacity;
        armor = _tr.armor;
        magic_defence = _tr.magic_defence;
        hp = _tr.hp;
        dodge = _tr.dodge;
        crit = _tr.crit;
        crit_multiple = _tr.crit_multiple;
        hit = _tr.hit;
        skill = _tr.skill;
        death_devote_soul = _tr.death_devote_soul;
        info = _tr.info;
        state_machine_type = _tr.state_machine_type;
        boss_description = _tr.boss_description;
        state_machine_skill = _tr.state_machine_skill;
        monster_icon = _tr.monster_icon;
        call_pet_id = _tr.call_pet_id;
        dead_give_energy = _tr.dead_give_energy;
        profession_characteristic = _tr.profession_characteristic;
        physical_hp_steal = _tr.physical_hp_steal;
        magical_hp_steal = _tr.magical_hp_steal;
        treat_strengthen = _tr.treat_strengthen;
        shield_strengthen = _tr.shield_strengthen;
        is_boss_blood = _tr.is_boss_blood;
        monster_position = _tr.hero_position;
    }
    /// <summary>
    /// Copies a table 7 row with the same field set as tables 2 to 6. hp is copied into the 64-bit
    /// field as before.
    /// </summary>
    public void SetData(fb.SFMonster7TR _tr)
    {
        id = _tr.id;
        monster_id = _tr.monster_id;
        name = _tr.name;
        level = _tr.level;
        type = _tr.type;
        prefab_resource_id = _tr.prefab_resource_id;
        attack = _tr.attack;
        attack_float_range = _tr.attack_float_range;
        magic_attack = _tr.magic_attack;
        tenacity = _tr.tenacity;
        armor = _tr.armor;
        magic_defence = _tr.magic_defence;
        hp = _tr.hp;
        dodge = _tr.dodge;
        crit = _tr.crit;
        crit_multiple = _tr.crit_multiple;
        hit = _tr.hit;
        skill = _tr.skill;
        death_devote_soul = _tr.death_devote_soul;
        info = _tr.info;
        state_machine_type = _tr.state_machine_type;
        boss_description = _tr.boss_description;
        state_machine_skill = _tr.state_machine_skill;
        monster_icon = _tr.monster_icon;
        call_pet_id = _tr.call_pet_id;
        dead_give_energy = _tr.dead_give_energy;
        profession_characteristic = _tr.profession_characteristic;
        physical_hp_steal = _tr.physical_hp_steal;
        magical_hp_steal = _tr.magical_hp_steal;
        treat_strengthen = _tr.treat_strengthen;
        shield_strengthen = _tr.shield_strengthen;
        is_boss_blood = _tr.is_boss_blood;
        monster_position = _tr.hero_position;
    }
    /// <summary>
    /// Copies a table 8 row with the raw name. The effect rates are left untouched, so read them
    /// only after a table 1 load.
    /// </summary>
    public void SetData(fb.SFMonster8TR _tr)
    {
        id = _tr.id;
        monster_id = _tr.monster_id;
        name = _tr.name;
        level = _tr.level;
        type = _tr.type;
        prefab_resource_id = _tr.prefab_resource_id;
        attack = _tr.attack;
        attack_float_range = _tr.attack_float_range;
        magic_attack = _tr.magic_attack;
        tenacity = _tr.tenacity;
        armor = _tr.armor;
        magic_defence = _tr.magic_defence;
        hp = _tr.hp;
        dodge = _tr.dodge;
        crit = _tr.crit;
        crit_multiple = _tr.crit_multiple;
        hit = _tr.hit;
        skill = _tr.skill;
        death_devote_soul = _tr.death_devote_soul;
        info = _tr.info;
        state_machine_type = _tr.state_machine_type;
        boss_description = _tr.boss_description;
        state_machine_skill = _tr.state_machine_skill;
        monster_icon = _tr.monster_icon;
        call_pet_id = _tr.call_pet_id;
        dead_give_energy = _tr.dead_give_energy;
        profession_characteristic = _tr.profession_characteristic;
        physical_hp_steal = _tr.physical_hp_steal;
        magical_hp_steal = _tr.magical_hp_steal;
        treat_strengthen = _tr.treat_strengthen;
        shield_strengthen = _tr.shield_strengthen;
        is_boss_blood = _tr.is_boss_blood;
        monster_position = _tr.hero_position;
    }
    /// <summary>
    /// Copies a table 9 row in the same shape as the other overloads for tables 2 to 12.
    /// </summary>
    public void SetData(fb.SFMonster9TR _tr)
    {
        id = _tr.id;
        monster_id = _tr.monster_id;
        name = _tr.name;
        level = _tr.level;
        type = _tr.type;
        prefab_resource_id = _tr.prefab_resource_id;
        attack = _tr.attack;
        attack_float_range = _tr.attack_float_range;
        magic_attack = _tr.magic_attack;
        tenacity = _tr.tenacity;
        armor = _tr.armor;
        magic_defence = _tr.magic_defence;
        hp = _tr.hp;
        dodge = _tr.dodge;
        crit = _tr.crit;
        crit_multiple = _tr.crit_multiple;
        hit = _tr.hit;
        skill = _tr.skill;
        death_devote_soul = _tr.death_devote_soul;
        info = _tr.info;
        state_machine_type = _tr.state_machine_type;
        boss_description = _tr.boss_description;
        state_machine_skill = _tr.state_machine_skill;
        monster_icon = _tr.monster_icon;
        call_pet_id = _tr.call_pet_id;
        dead_give_energy = _tr.dead_give_energy;
        profession_characteristic = _tr.profession_characteristic;
        physical_hp_steal = _tr.physical_hp_steal;
        magical_hp_steal = _tr.magical_hp_steal;
        treat_strengthen = _tr.treat_strengthen;
        shield_strengthen = _tr.shield_strengthen;
        is_boss_blood = _tr.is_boss_blood;
        monster_position = _tr.hero_position;
    }
    /// <summary>
    /// Copies a table 10 row. The name is not translated, and effect_hit and effect_dodge keep
    /// their prior values.
    /// </summary>
    public void SetData(fb.SFMonster10TR _tr)
    {
        id = _tr.id;
        monster_id = _tr.monster_id;
        name = _tr.name;
        level = _tr.level;
        type = _tr.type;
        prefab_resource_id = _tr.prefab_resource_id;
        attack = _tr.attack;
        attack_float_range = _tr.attack_float_range;
        magic_attack = _tr.magic_attack;
        tenacity = _tr.tenacity;
        armor = _tr.armor;
        magic_defence = _tr.magic_defence;
        hp = _tr.hp;
        dodge = _tr.dodge;
        crit = _tr.crit;
        crit_multiple = _tr.crit_multiple;
        hit = _tr.hit;
        skill = _tr.skill;
        death_devote_soul = _tr.death_devote_soul;
        info = _tr.info;
        state_machine_type = _tr.state_machine_type;
        boss_description = _tr.boss_description;
        state_machine_skill = _tr.state_machine_skill;
        monster_icon = _tr.monster_icon;
        call_pet_id = _tr.call_pet_id;
        dead_give_energy = _tr.dead_give_energy;
        profession_characteristic = _tr.profession_characteristic;
        physical_hp_steal = _tr.physical_hp_steal;
        magical_hp_steal = _tr.magical_hp_steal;
        treat_strengthen = _tr.treat_strengthen;
        shield_strengthen = _tr.shield_strengthen;
        is_boss_blood = _tr.is_boss_blood;
        monster_position = _tr.hero_position;
    }
    /// <summary>
    /// Copies a table 11 row. monster_position again comes from the row's hero_position.
    /// </summary>
    public void SetData(fb.SFMonster11TR _tr)
    {
        id = _tr.id;
        monster_id = _tr.monster_id;
        name = _tr.name;
        level = _tr.level;
        type = _tr.type;
        prefab_resource_id = _tr.prefab_resource_id;
        attack = _tr.attack;
        attack_float_range = _tr.attack_float_range;
        magic_attack = _tr.magic_attack;
        tenacity = _tr.tenacity;
        armor = _tr.armor;
        magic_defence = _tr.magic_defence;
        hp = _tr.hp;
        dodge = _tr.dodge;
        crit = _tr.crit;
        crit_multiple = _tr.crit_multiple;
        hit = _tr.hit;
        skill = _tr.skill;
        death_devote_soul = _tr.death_devote_soul;
        info = _tr.info;
        state_machine_type = _tr.state_machine_type;
        boss_description = _tr.boss_description;
        state_machine_skill = _tr.state_machine_skill;
        monster_icon = _tr.monster_icon;
        call_pet_id = _tr.call_pet_id;
        dead_give_energy = _tr.dead_give_energy;
        profession_characteristic = _tr.profession_characteristic;
        physical_hp_steal = _tr.physical_hp_steal;
        magical_hp_steal = _tr.magical_hp_steal;
        treat_strengthen = _tr.treat_strengthen;
        shield_strengthen = _tr.shield_strengthen;
        is_boss_blood = _tr.is_boss_blood;
        monster_position = _tr.hero_position;
    }
    /// <summary>
    /// Copies a table 12 row, the highest number the dispatching SetData accepts. It follows the
    /// same copy pattern as tables 2 to 11.
    /// </summary>
    public void SetData(fb.SFMonster12TR _tr)
    {
        id = _tr.id;
        monster_id = _tr.monster_id;
        name = _tr.name;
        level = _tr.level;
        type = _tr.type;
        prefab_resource_id = _tr.prefab_resource_id;
        attack = _tr.attack;
        attack_float_range = _tr.attack_float_range;
        magic_attack = _tr.magic_attack;
        tenacity = _tr.tenacity;
        armor = _tr.armor;
        magic_defence = _tr.magic_defence;
        hp = _tr.hp;
        dodge = _tr.dodge;
        crit = _tr.crit;
        crit_multiple = _tr.crit_multiple;
        hit = _tr.hit;
        skill = _tr.skill;
        death_devote_soul = _tr.death_devote_soul;
        info = _tr.info;
        state_machine_type = _tr.state_machine_type;
        boss_description = _tr.boss_description;
        state_machine_skill = _tr.state_machine_skill;
        monster_icon = _tr.monster_icon;
        call_pet_id = _tr.call_pet_id;
        dead_give_energy = _tr.dead_give_energy;
        profession_characteristic = _tr.profession_characteristic;
        physical_hp_steal = _tr.physical_hp_steal;
        magical_hp_steal = _tr.magical_hp_steal;
        treat_strengthen = _tr.treat_strengthen;
        shield_strengthen = _tr.shield_strengthen;
        is_boss_blood = _tr.is_boss_blood;
        monster_position = _tr.hero_position;
    }
}
