namespace SOLRAZO.Battle
{
    /// <summary>
    /// Battle events sent through SOLRAZOBattleEvenManager; args[0] of every broadcast is the event itself.
    /// </summary>
    public enum SOLRAZOBattleEvent
    {
        SOMEONE_CHANGE_STATE,
        SOMEONE_USE_SKILL,
        SOMEONE_USE_MANUAL_SKILL,
        SOMEONE_SKILL_READY,
        SOMEONE_BREAK_SKILL,
        SOMEONE_GET_DAMAGE,
        SOMEONE_GET_DAMAGE_FINAL,
        TRANSMIT_DAMAGE,
        SOMEONE_GET_CURE,
        SOMEONE_CRIT,
        SOMEONE_DODGE,
        SOMEONE_DODGE_EFFECT,
        SOME_HP_CHANGE,
        SOMEONE_HP_ZERO,
        SOMEONE_DYING,
        SOMEONE_DEAD,
        SOMEONE_DELETE,
        SOMEONE_DESTROY,
        SOMEONE_REVIVE,
        SOMEONE_REVIVE_TO_UI,
        SONEONE_AWAKE,
        BEFORE_SOMEONE_ADD_EFFECT,
        SOMEONE_ADD_EFFECT,
        SOMEONE_REMOVE_EFFECT,
        SOMEONE_ADD_OUTCONTROL_EFFECT,
        SOMEONE_TRIGGER_BLEED_DANAGE,
        SOMEONE_ADD_ENERGY,
        KILL_SOMEONE_ADD_ENERGY,
        SOMEONE_START_TIME_COUNT,
        EFFECT_BE_DISPEAL,
        EFFECT_OVERLY_LYAER,
        EFFECT_EVENT_NOTIFY,
        NEW_WAVE_START,
        BATTLE_TIME_UPDATE,
        BATTLE_HERO_DIE_TO_VIEW,
        BATTLE_REWARDS_NOTIFY,
        BATTLE_REWARDS_CLICKINDEXS_NOTIFY,
        ADD_DROP_ITEMS_TO_ROLE,
        ADD_ROLE_VIEW,
        ADD_BULLET_VIEW,
        REMOVE_BULLET_VIEW,
        PLAY_ROLE_FX,
        Play_FX_TO_POS,
        Playe_SKILL_EFFECT_FX,
        PLAY_FX_FOLLOW_EFFECT,
        SEND_HP_CHANGE_TO_VIEW,
        SHOW_HEARTSOUL_TIP,
        SHOW_SOMEONE_IDLE_ANIM_CHANGE,
        SHOW_PERSON_BOSS_HP,
        SHOW_FAMILY_BOSS_MONSTER_HP,
        UPDATE_BOSS_BLOOD,
        UPDATE_DEFEND_BATTLE_WAVE,
        TEST_ALL_MONSTER_DAMAGE,
        PASS_BATTLE_CASTING,
        PASS_BLOOD_SHOW,
        Add_Effect_Icon,
        Remove_Effect_Icon,
        Update_Effect_Icon_Time,
        Update_Effect_Icon_Count,
        ROLE_BEGIN_CHANGE_BODY,
        ROLE_END_CHANGE_BODY,
        ROLE_BEGIN_CHANGE_MATARIAL,
        ROLE_END_CHANGE_MATARIAL,
        STATE_CAMERA_FOCUS,
        END_CAMERA_FOCUS,
        START_SHAKE_CAMERA,
        START_BLACK,
        END_BLACK,
        UI_EVENT_NOTIFY,
        UI_POKEMON_EVENT,
    }

    /// <summary>
    /// How a hit landed; the hit type goes with every damage event.
    /// </summary>
    public enum SOLRAZOSkillEffectHitType
    {
        NORMAL = 0,
        CRIT,
        DODGE,
        ABSORB,
        REBOUND,
        SHARE,
        INVINCIBLE,
        IMMUNE,
        PHYSICALIMMUNE,
        MAGICIMMUNE,
        RESISTANCE,
        SUICIDE,
        BLEEDING,
        POISONING,
    }

    /// <summary>
    /// Marks an effect carries (markType in the effect table, by name or by number); 0 is no mark.
    /// </summary>
    public enum SOLRAZOEffectMarkType
    {
        NONE = 0,
        None = NONE,
        NULL = NONE,
        NORMAL = NONE,
        CRITPERCENTAGE = 1,
        HITPERCENTAGE = 2,
        BLEEDING = 3,
        FIRING = 4,
        POISON = 5,
        CONTINUECURE = 6,
        DEADNOTCLEAN = 7,
        FEATHER = 8,
        WINDSNOW = 9,
        TIANLINJUE = 10,
        PASSMANUAL = 11,
    }

    /// <summary>
    /// Side of a role on the field.
    /// </summary>
    public enum SOLRAZORoleBattleType
    {
        PLAYER = 0,
        ENEMY = 1,
    }

    /// <summary>
    /// Kind of role; the number picks the blood bar and buff list (0 has a level row, 1 is the boss bar).
    /// </summary>
    public enum SOLRAZORoleType
    {
        HERO = 0,
        BOSS = 1,
        ENEMY = 2,
        SUMMONED = 3,
        ALL = 4,
    }

    public enum SOLRAZORoleState
    {
        INIT = 0,
        IDLE,
        MOVE,
        USING_SKILL,
        HITTED,
        OUTCONTROL,
        STAND_UP,
        SLEEPING,
        DIE,
        DESTORY,
    }

    public enum SOLRAZORoleDirection
    {
        RIGHT = 0,
        LEFT = 1,
    }

    /// <summary>
    /// Row of a position: posIndex / rowRoleNum gives the row, FRONT first.
    /// </summary>
    public enum SOLRAZORolePosType
    {
        FRONT = 0,
        MIDDLE = 1,
        BACK = 2,
    }

    public enum SOLRAZORoleCareerType
    {
        NONE = 0,
        ASSASSIN,
    }

    public enum SOLRAZORoleAtkType
    {
        PHYSICS = 0,
        MAGIC = 1,
    }

    /// <summary>
    /// Skill kind; 0 is the normal attack (effects test (int)type == 0).
    /// </summary>
    public enum SOLRAZOSkillType
    {
        NORMAL = 0,
        Normal = NORMAL,
        NormalAttact = NORMAL,
        NORMAL_ATTACK = NORMAL,
        BASIC = NORMAL,
        ACTIVE = 1,
        MANUAL = 2,
        PASSIVE = 3,
    }

    public enum SOLRAZOSkillState
    {
        READY = 0,
        RELEASING,
        RELEASING_OVER_WAIT_COOL_DOWN,
    }

    public enum SOLRAZOSkillReleaseState
    {
        PREPARE = 0,
        KEEP,
        BACK,
    }

    public enum SOLRAZOSkillEffectState
    {
        SLEEPING = 0,
        RELEASING,
        DEAD,
    }

    /// <summary>
    /// Effect kind (effectType of the effect table); 0 is neutral (counted as a buff for allies and
    /// a debuff for enemies). SILENT and the members from 101 on are also passed as an effect typeId
    /// to GetNumEffectByType / GetEffectByType: SILENT is the silence effect 0203; no effect class of
    /// the ids 101-105 is in the code, so those counts find nothing.
    /// </summary>
    public enum SOLRAZOSkillEffectType
    {
        NONE = 0,
        BUFF = 1,
        DEBUFF = 2,
        HARMFUL = 3,
        DAMAGE = 4,
        DOT = 5,
        APPEND_DAMAGE = 6,
        FORCE_BRAKE = 7,
        ENERGY_DONT_GROW = 101,
        MORE_CRIT_SPELL = 102,
        PHYDEFLOWER = 103,
        TEMP_GABIGN_7 = 104,
        KILL_GET_SOUL = 105,
        SILENT = 203,
    }

    /// <summary>
    /// overlyingType of an effect: 0 stacks instances up to overlyingNum.
    /// </summary>
    public enum SOLRAZOEffectOverlyType
    {
        OVERLY_NUM = 0,
        OVERLY_LYAER = 1,
        OVERLY_DATA = 2,
    }

    /// <summary>
    /// Second pick of targets; NONE keeps the first pick.
    /// </summary>
    public enum SOLRAZOTargetCondition
    {
        NONE = 0,
        MAIN_TARGET,
        SELF,
        TEAM,
        TEAM_DEAD,
        SELF_SUMMONED,
        SELF_AND_SUMMONED,
        ALL_RANDOM,
        PHYSIC_RANDOM,
        MAGIC_RANDOM,
        BUFF,
        CAREER,
        PROPERTY_UP,
        PROPERTY_DOWN,
        HP_VALUE_UP,
        HP_VALUE_DOWN,
        HP_PERSENT_UP,
        HP_PERSENT_DOWN,
        ANGER_VALUE_UP,
        ANGER_VALUE_DOWN,
        ANGER_PERSENT_UP,
        ANGER_PERSENT_DOWN,
        DIS_FAR,
        DIS_CLOSE,
        ATK_VALUE_UP,
        ENEMY_FRONT_ROW,
        ENEMY_BACK_ROW,
        ENEMY_FRONT_ROW_RANDOM,
        ENEMY_BACK_ROW_RANDOM,
    }

    public enum SOLRAZOCheckTargetBasePosType
    {
        DEFAULT = 0,
        TEAMFRONT,
        TEAMBACK,
        ENEMYFRONT,
        ENEMYBACK,
        TEAM_FRONT_ROW,
        TEAM_BACK_ROW,
        ENEMY_FRONT_ROW,
        ENWMY_BACK_ROW,
    }

    public enum SOLRAZOBattleFiledState
    {
        NONE = 0,
        READY,
        BATTLING,
        PAUSE,
        OVER,
    }

    public enum SOLRAZOFxType
    {
        STATIC = 0,
        BASED_SKILL,
        BASED_SKILL_EFFECT,
        AUTO_LIVETIME,
    }

    public enum SOLRAZOFxPlayType
    {
        SINGLE = 0,
        LINE,
    }

    public enum SOLRAZOFxFollowType
    {
        NONE = 0,
        ONLY_POSITION,
        COMPLETELY_FOLLOW,
    }

    public enum SOLRAZOBulletMoveType
    {
        LINE = 0,
        CURVE,
    }

    /// <summary>
    /// Control kinds of the 0200 effects; NONE (0) controls nothing.
    /// </summary>
    public enum OutControlType
    {
        NONE = 0,
        None = NONE,
        NORMAL = NONE,
        FROZEN,
        DIZZY,
        SHEEP,
        COMA,
        ICEBOX,
        FEAR,
        HITFLY,
        HITBACK,
    }

    public class SOLRAZOConstData
    {
        /// <summary>
        /// typeIds of effects (the number in RoleSkillEffectNNNN).
        /// </summary>
        public class RoleSkillEffect
        {
            public const int CONTROLTYPEID = 200;
            public const int FREEZETYPEID = 201;
            public const int IRONSHACKLETYPEID = 202;
            public const int FASCINATINGTYPEID = 204;
            public const int SLEEPTYPEID = 206;
            public const int ICEBLOCKTYPEID = 209;
            public const int FEARTYPEID = 217;
            public const int RECONVEYDAMAGEID = 239;
        }
    }

    /// <summary>
    /// typeIds that SOLRAZORoleViewObject_UndeadOne looks up: UNDEAD is RoleSkillEffect10113 (dies after
    /// a number of hits), FAKEDEAD the revive on death of RoleSkillEffect0004.
    /// </summary>
    public class RoleSkillEffectType
    {
        public const int FAKEDEAD = 4;
        public const int UNDEAD = 10113;
    }
}
