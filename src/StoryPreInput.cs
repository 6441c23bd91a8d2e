/*
 * Declares the input objects handed to behaviour-tree nodes as BevNodeInputParam. One group
 * derives straight from BevNodeInputParam and carries map, fight, scene or story-action values;
 * the other derives from StoryPreconParam, so every story-precondition input also carries a
 * storyId. Most are plain public-field holders with empty constructors, filled in by the caller
 * after creation, while a few take all their values through the constructor. Some subclasses add
 * no fields and differ from their base only by type.
 */
using fb;
using UnityEngine;
//预条件的引用
public class MapHuanConditionParam : BevNodeInputParam
{
    public int state = 0; 
    public MapHuanConditionParam()
    {
    }
}


/// <summary>
/// Takes all three values in the constructor; soldierTrans is a Unity Transform reference.
/// </summary>
public class MapHumanInputParam : BevNodeInputParam
{
    public int state = 0;
    public int fightId = 0;
    public Transform soldierTrans;

    public MapHumanInputParam(int _state, int _fightId,Transform _trans)
    {
        state = _state;
        fightId = _fightId;
        soldierTrans = _trans;
    }
}

/// <summary>
/// All four values are set only through the constructor.
/// </summary>
public class WlhstHumanInputParam : BevNodeInputParam
{
    public int fightId = 0;
    public int stateType = 0;
    public int leftTime = 0;
    public int index = 0;

    public WlhstHumanInputParam(int _fightId, int _stateType, int _leftTime, int _index)
    {
        fightId = _fightId;
        stateType = _stateType;
        leftTime = _leftTime;
        index = _index;
    }
}

public class StoryHumanChangeSceneInputParsm : BevNodeInputParam
{
    public string sceneName;

    public StoryHumanChangeSceneInputParsm(string _sceneName)
    {
        sceneName = _sceneName;
    }
}

/// <summary>
/// Pairs a plain int with a story id, but derives from BevNodeInputParam and not StoryPreconParam,
/// so it has no inherited storyId.
/// </summary>
public class AIIntAndStoryParam : BevNodeInputParam
{
    public int val;
    public int storyId;

    public AIIntAndStoryParam(int _val, int _storyId)
    {
        val = _val;
        storyId = _storyId;
    }

}

public class FightPreconParam : BevNodeInputParam
{
    public int fightId;

    public FightPreconParam(int _val)
    {
        fightId = _val;
    }
}

/// <summary>
/// Inherits storyId from StoryPreconParam; trigger_pars starts at 0 until the caller sets it.
/// </summary>
public class IntStoryParam : StoryPreconParam
{
    public int trigger_pars = 0;
    public IntStoryParam()
    {
    }
}


public class BattleEndTriggerStoryParam : StoryPreconParam
{
    public int fight_id = 0; //战役数据库主键

    public BattleEndTriggerStoryParam()
    {
    }
}


public class FightWinResponseAndBattleAwardBeforeParam : StoryPreconParam
{
    public int fight_id = 0; //战役数据库主键

    public FightWinResponseAndBattleAwardBeforeParam()
    {
    }
}


public class CustomNPCTriggerStoryParam : StoryPreconParam
{
    public int npc_trigger_param = 0; //NPC配置预剧情控制参数
    public CustomNPCTriggerStoryParam()
    {
    }
}
public class WinTriggerStoryParam : StoryPreconParam
{
    public int is_open = 0; //该UI已经显示(0关闭，1打开)
    /// <summary>
    /// Holds a System.Type, so a check can compare it against a window's runtime type.
    /// </summary>
    public System.Type win_type = null; //系统类型
    public WinTriggerStoryParam()
    {
    }
}

public class UIFunctionListParam : StoryPreconParam
{
    public string fun_type; //系统类型
    public UIFunctionListParam()
    {
    }
}

public class CreateNPCEndParam : StoryPreconParam
{
    public string npcName;
    public CreateNPCEndParam()
    {
    }

}

public class MessageTypeParam : StoryPreconParam
{
    /// <summary>
    /// Uses the MessageType enum from the protocols namespace.
    /// </summary>
    public  com.drarilia.xianxia.protocols.proto.MessageType _type;
    public  MessageTypeParam()
    {
    }
}

public class MoveIconStroyActionParam : BevNodeInputParam
{
    public int stroyNpcActionType;
    public string stroyNpcActionPars;

    public MoveIconStroyActionParam()
    {
    }
}

/// <summary>
/// 技能释放条件
/// </summary>
public class SkillTriggerParam : StoryPreconParam
{
    public int trigger_id;
    public int hero_id;

    public SkillTriggerParam()
    {
    }
}

/// <summary>
/// It declares no constructor, so only the implicit parameterless one exists and both fields start
/// at 0.
/// </summary>
public class BattleEndAndClearFinishTriggerParam : StoryPreconParam
{
    public int fightID;
    public int battleEndType;
}

public class PlayedRealTimeTriggerParam : StoryPreconParam
{
    public int trigger_id;
    public PlayedRealTimeTriggerParam()
    {
    }
}

/// <summary>
/// Base for the story-precondition inputs in this file; storyId is a plain field that the caller
/// sets after construction.
/// </summary>
public class StoryPreconParam : BevNodeInputParam
{
    public int storyId;
    public StoryPreconParam()
    {
    }
}

public class CheckUnitSkillWithinEnemyParam : StoryPreconParam
{
    public int unit_sid;
    public int unit_type = 0;
    public string targetID;

    public CheckUnitSkillWithinEnemyParam()
    {
    }
}

public class GuideUnitDeathParam : StoryPreconParam
{
    public int unit_id;

    public GuideUnitDeathParam()
    {
    }
}
public class SceneTriggerParam : StoryPreconParam
{
    public string scene_name;

    public SceneTriggerParam()
    {
    }
}

public class EnterMiddleMapParam : StoryPreconParam
{
    public int triigger_param;

    public EnterMiddleMapParam()
    {
    }
}
public class CanUseUnitTriggerParam : StoryPreconParam
{
    public int unit_id;
    public string opertion_type;

    public CanUseUnitTriggerParam()
    {
    }
}
public class NPCBtnTriggerStoryParam : StoryPreconParam
{
    public int npc_trigger_param = 0; //NPC配置预剧情控制参数
    public NPCBtnTriggerStoryParam()
    {
    }
}
/// <summary>
/// 发送战斗完成
/// </summary>
public class SendBattleEndTriggerParam : StoryPreconParam
{
    public int fight_id = 0; //战役数据库主键
    public SendBattleEndTriggerParam()
    {
    }
}
public class UIAnimTriggerParam : StoryPreconParam
{

    public UIAnimTriggerParam()
    {
    }
}

/// <summary>
/// Adds no fields; it carries fight_id and storyId from SendBattleEndTriggerParam and differs only
/// by type.
/// </summary>
public class OpenAssignBattleArrayParamWin: SendBattleEndTriggerParam
{
    public OpenAssignBattleArrayParamWin()
    {
    }
}
/// <summary>
/// Same as the class above: it inherits fight_id and storyId and differs only by type.
/// </summary>
public class EndBattleWithOutResult:SendBattleEndTriggerParam
{
    public EndBattleWithOutResult()
    {
    }
}
public class BossBloodValTriggerParam : StoryPreconParam
{
    public int monster_id = 0; //怪物ID
    public float blood_val = 0; //怪物血量百分比用0.5表示
    public BossBloodValTriggerParam()
    {
    }
}
public class SoulValTriggerParam : StoryPreconParam
{
    public float soul_num = 0; //存储数量
    public SoulValTriggerParam()
    {
    }
}

/// <summary>
/// UI界面有显示
/// </summary>
public class DisplayBossUI : StoryPreconParam
{
    public int type;
    public DisplayBossUI()
    {
    }
}

/// <summary>
/// Has no fields beyond storyId; the type alone carries the meaning.
/// </summary>
public class MainCityCameraAnimEnd : StoryPreconParam
{
    public MainCityCameraAnimEnd()
    {
        
    }
}
