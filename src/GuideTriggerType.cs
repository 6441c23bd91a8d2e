using UnityEngine;

/// <summary>
/// Numbering has gaps (3, 8, 12, 13, 15, 16 are unused), so a value cast from data may not match
/// any member.
/// </summary>
public enum GuideTriggerType
{
    ENTER_SCENE = 1, //进入场景 SceneName=>xxxx
    WIN_TRIGGER = 2, //前端触发
    SEND_BATTLE_END=4, //发送战报成功
    NPC_BTN_TRIGGER=5, //按钮触发  EventTarget=>name （某一个按钮的名字）
    NPC_CREATE_END=6, //GladiatorSpawner创建角色结束时触发 
    PROTOCOL_TRIGGER = 7,// 返回任务完成协议
    UI_ANIM_TRIGGER = 9,//ui动画Complete时触发
    ENTER_MIDDLE_MAP=10,//接受和处理boss推送成功后，刷新npc到地图
    BATTLE_END_CLEAR_FINISH=11,//打完第一场关卡
    CAN_USE_UNIT=14,//右下角有人可以使用了
    CHECK_UNIT_SKILL_WITHIN_ENEMY = 17,//检查己方兵种是否有技能可以看到敌军数据
    UNIT_DEATH = 18,//玩家的兵种死亡
    OPEN_ASSIGN_BATTLE_ARRAY_WIN = 19,//通用战斗布阵界面 监听EventTarget id
    END_BATTLE_WITHOUT_RESULT = 20,//战斗结束
    BOSS_BLOOD_VAL = 21,//BOSS战斗中血量百分比
    SOUL_VAL = 22,//战斗中金魔星和银魔星的数量
    DISPLAY_BOSS_UI = 23,//boss战斗出来
    MAINCITY_CAMERA_ANIM_END = 24,//主城摄像头动画播放结束
}
