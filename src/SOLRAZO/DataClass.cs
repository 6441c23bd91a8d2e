/*
 * Serializable data for town NPCs in three families: brand, group and NPC setting. Each family has
 * a Config row, an Entity, and a MonoBehaviour File holding a Profile that holds the list of
 * Config rows. Config rows keep vectors and id lists as strings, while the matching Entity types
 * hold them as Vector3 and List<int>. BaseMainCityChar.NPCDataInit reads SOLRAZONpcSettingEntity,
 * which also holds the constants for sub type, collider type, the default tree name and function
 * ids.
 */
using UnityEngine;
using System.Collections.Generic;

namespace SOLRAZO
{
    /// <summary>
    /// 品牌配置
    /// </summary>
    [System.Serializable]
    public class SOLRAZONpcBrandConfig
    {
        public int id;
        public int brandId;
        public string brandName;
        public string brandDelta;
        /// <summary>
        /// Size and scale default to 1, the same as in the entity.
        /// </summary>
        public float brandYSize = 1;
        public float brandScale = 1;
    }

    /// <summary>
    /// 品牌实体
    /// </summary>
    [System.Serializable]
    public class SOLRAZONpcBrandEntity
    {
        public int id;
        public int brandId;
        public string brandName;
        /// <summary>
        /// The defaults give no offset and unit size and scale when a field is not set.
        /// </summary>
        public Vector3 brandDelta = Vector3.zero;
        public float brandYSize = 1;
        public float brandScale = 1;
    }

    /// <summary>
    /// 配置文件的实体
    /// </summary>
    public class SOLRAZONpcBrandFile : MonoBehaviour
    {
        /// <summary>
        /// Holds the profile as a serialized field of a component.
        /// </summary>
        public SOLRAZONpcBrandProfile profile;
    }

    /// <summary>
    /// 配置文件的载体
    /// </summary>
    [System.Serializable]
    public class SOLRAZONpcBrandProfile
    {
        public List<SOLRAZONpcBrandConfig> allSOLRAZONpcBrandConfigs;
    }

    /// <summary>
    /// NPC分组配置
    /// </summary>
    [System.Serializable]
    public class SOLRAZONpcGroupConfig
    {
        public int id;
        public int groupType;
        /// <summary>
        /// Kept as one string here; the entity holds it as a List&lt;int&gt;.
        /// </summary>
        public string npcids;
        public int function_id;
        public int goto_fight;
        public int appear_condition;
    }

    /// <summary>
    /// NPC分组实体
    /// </summary>
    [System.Serializable]
    public class SOLRAZONpcGroupEntity
    {
        /// <summary>
        /// Values for groupType.
        /// </summary>
        public const int GROUP_TYPE_MAIN_CITY = 1;
        public const int GROUP_TYPE_FAMILY = 2;

        public int id;
        public int groupType;
        public List<int> npcids;
        /// <summary>
        /// delayNpcids, lowNpcids and lowDelayNpcids have no counterpart in the config row.
        /// </summary>
        public List<int> delayNpcids;
        public int function_id;
        public int goto_fight;
        public int appear_condition;
        public List<int> lowNpcids;
        public List<int> lowDelayNpcids;
    }

    /// <summary>
    /// 配置文件的实体
    /// </summary>
    public class SOLRAZONpcGroupFile : MonoBehaviour
    {
        public SOLRAZONpcGroupProfile profile;
    }

    /// <summary>
    /// 配置文件的载体
    /// </summary>
    [System.Serializable]
    public class SOLRAZONpcGroupProfile
    {
        public List<SOLRAZONpcGroupConfig> allSOLRAZONpcGroupConfigs;
    }

    /// <summary>
    /// Npc配置
    /// </summary>
    [System.Serializable]
    public class SOLRAZONpcSettingConfig
    {
        public int id;
        public int npcClassType;//原来npctype
        public string modelName;
        public string bornPosition;
        public string bornDir;
        public string bornScale;
        /// <summary>
        /// The thinking time range, move range, random animation, interaction data and action rates
        /// have no field in SOLRAZONpcSettingEntity.
        /// </summary>
        public float minThinkingTime;
        public float maxThinkingTime;
        public string moveRectRange;
        public string randomAnim;
        public string animName = string.Empty;
        public float moveSpeed = 2;
        public string interactDatas;
        public string actionRates;
        public int npcSubType = 3;//1主角色,2跑来跑去的角色,3待机角色,4障碍物
        public string colliderCenter;
        /// <summary>
        /// Defaults to 2, a capsule, whereas the entity's colliderType defaults to 0, which
        /// NPCDataInit treats as no collider.
        /// </summary>
        public int colliderType = 2;//1box 2cap
        public float capsuleRadius = 0.5f;
        public float capsuleHeight = 2;
        public int avoidancePriority;
        public string boxSize;//盒子的尺寸
        /// <summary>
        /// Defaults to the same tree name that NPCDataInit falls back to when a load fails.
        /// </summary>
        public string treeName = SOLRAZONpcSettingEntity.NPC_BT_TREE_RES_DEFAULT;
        public int brandId;
        /// <summary>
        /// A single string here and a List&lt;string&gt; in the entity; NPCDataInit adds click
        /// voices only when that list is non-empty.
        /// </summary>
        public string npcVoices;
    }

    /// <summary>
    /// Npc实体
    /// </summary>
    [System.Serializable]
    public class SOLRAZONpcSettingEntity
    {
        /// <summary> 以 npc_setting_id 命名的模型 </summary>
        public int id;
        public int npcClassType;//申请分类 对应原来类型
        /// <summary> 模型名，以setting ID 命名 </summary>
        public string modelName = string.Empty;
        /// <summary>
        /// NPCDataInit applies these as world position, Euler angles and local scale. The defaults
        /// leave the NPC at the origin, unrotated and at unit scale.
        /// </summary>
        public Vector3 bornPosition = Vector3.zero;
        public Vector3 bornDir = Vector3.zero;
        public Vector3 bornScale = Vector3.one;
        /// <summary> Anim资源名 </summary>
        public string animName = string.Empty;
        public float moveSpeed = 2;
        /// <summary>
        /// Copied into BaseMainCityChar by NPCDataInit. It defaults to 0 here, which matches none
        /// of the NPC_SUB_TYPE constants.
        /// </summary>
        public int npcSubType;//1主角色,2跑来跑去的角色,3待机角色,4障碍物
        public int colliderType;
        /// <summary>
        /// Used by both collider shapes; the default puts the centre one unit up.
        /// </summary>
        public Vector3 colliderCenter = Vector3.up;
        /// <summary>
        /// In NPCDataInit only the capsule reads capsuleRadius and capsuleHeight, and only the box
        /// reads boxSize.
        /// </summary>
        public float capsuleRadius = 0.5f;
        public float capsuleHeight = 2;
        public int avoidancePriority;
        /// <summary>
        /// avoidanceRadius and avoidanceHeight have no counterpart in the config row.
        /// </summary>
        public float avoidanceRadius = 0.5f;
        public float avoidanceHeight = 2;
        public Vector3 boxSize = Vector3.one;//盒子的尺寸
        /// <summary>
        /// NPCDataInit loads this tree asset by name.
        /// </summary>
        public string treeName = NPC_BT_TREE_RES_DEFAULT;
        public int funcId;
        public int brandId;
        public SOLRAZONpcBrandEntity npcBrandEntity;
        /// <summary>
        /// Hidden in the Inspector but still serialized, being a public field.
        /// </summary>
        [HideInInspector]
        public bool ignored;
        public List<string> npcVoices;

        #region npcSubType
        /// <summary> 主角色 </summary>
        public const int NPC_SUB_TYPE_MAIN_ROLE = 1;
        /// <summary> 游走角色 </summary>
        public const int NPC_SUB_TYPE_WALK_ROLE = 2;
        /// <summary> 闲置角色 </summary>
        public const int NPC_SUB_TYPE_IDLE_ROLE = 3;
        /// <summary> 障碍物 </summary>
        public const int NPC_SUB_TYPE_OBSTACLE_ROLE = 4;

        #endregion

        #region ColliderType
        /// <summary>
        /// Matched by the switch in NPCDataInit. COLLIDER_TYPE_NONE has no case there, so like any
        /// unknown value it gives no collider.
        /// </summary>
        public const int COLLIDER_TYPE_BOX = 1;
        public const int COLLIDER_TYPE_CAPSULE = 2;
        public const int COLLIDER_TYPE_NONE = 3;
        #endregion

        public const string NPC_BT_TREE_RES_DEFAULT = "bd_tree_default";

        #region 功能Id
        /// <summary>
        /// Values for funcId: 0 means none, and the rest run from 1 to 24 with no gaps.
        /// </summary>
        public const int NPC_FUNC_NONE = 0;
        public const int NPC_FUNC_ADVANCE = 1;//综合
        public const int NPC_FUNC_TIAN_CAI = 2;//天才
        public const int NPC_FUNC_YAO_SHEN = 3;//妖神
        public const int NPC_FUNC_REN_WU = 4;//任务
        public const int NPC_FUNC_QIAN_CHEN_YI_MENG = 5;//千陈异梦
        public const int NPC_FUNC_QING_FENG_JING_LING = 6;//青风精灵
        public const int NPC_FUNC_SHI_KONG_BOOK = 7;//时空之书
        public const int NPC_FUNC_FU_LI = 8;//福利
        public const int NPC_FUNC_LI_BAO = 9;//礼包
        public const int NPC_FUNC_QING_YUAN = 10;//情缘
        public const int NPC_FUNC_HUO_DONG = 11;//活动
        public const int NPC_FUNC_FAQ = 12;//FAQ
        public const int NPC_FUNC_HAND_BOOK = 13; // 手册
        public const int NPC_FUNC_TEACH_MISSION = 14; // 教学任务   
        public const int NPC_FUNC_NOTICE = 15;//公告
        public const int NPC_FUNC_FAMILY_WISH_POOL = 16; // 家族心愿池
        public const int NPC_FUNC_FAMILY_MISSION = 17; // 家族任务
        public const int NPC_FUNC_FAMILY_MANAGE = 18; // 家族管理

        public const int NPC_FUNC_CHOU_QIAN = 19;//抽签
        public const int NPC_FUNC_RANK = 20;//排名
        public const int NPC_FUNC_FIREND = 21;//好友
        public const int NPC_FUNC_ARRAY = 22; // 剑阵之灵

        public const int FEN_JIE = 23;//分解
        public const int NEWYEAR = 24;//新年祈愿
       
        

        #endregion
    }

    /// <summary>
    /// 配置文件的实体
    /// </summary>
    public class SOLRAZONpcSettingFile : MonoBehaviour
    {
        /// <summary>
        /// Stores the profile on a component, as the brand and group files do.
        /// </summary>
        public SOLRAZONpcSettingProfile profile;
    }

    /// <summary>
    /// 配置文件的载体
    /// </summary>
    [System.Serializable]
    public class SOLRAZONpcSettingProfile
    {
        public List<SOLRAZONpcSettingConfig> allSOLRAZONpcConfigs;
    }
}
