/*
 * Debug component that adds DontDestroy to its object and renames the object to the class name.
 * When debugButton is on, it draws two buttons: one sends eventName to the NPC named npcName
 * through AreaNPCManager, and the other runs the manager's NPC data check.
 */
using System.Collections.Generic;
using SOLRAZO;
using MainCityAI;
using UnityEngine;

public class TestNpcFunction : MonoBehaviorBase
{
    [Tooltip("使用assetBundle还是本地行为树")]
    public bool useLocalTreeOrAssetBundle;
    [Tooltip("是否测试低配npc模式")]
    public bool isLowNpcMode;
    [Tooltip("是否显示测试按钮")]
    public bool debugButton;

    [Tooltip("主城是否使用TestNpcFunction的npc组数据")]
    public bool useTestCityGroupData;
    [Tooltip("主城测试组数据")]
    public SOLRAZONpcGroupEntity mainCityNpcGroupEntity;
    [Tooltip("主城是否使用TestNpcFunction的npc数据")]
    public bool useTestCitySettingData;
    [Tooltip("主城测试Setting数据")]
    public List<SOLRAZONpcSettingEntity> mainCityNpcSettingEntityList;
    [Tooltip("家族是否使用TestNpcFunction的npc组数据")]
    public bool useTestFamilyGroupData;
    [Tooltip("家族测试组数据")]
    public SOLRAZONpcGroupEntity familyNpcGroupEntity;
    [Tooltip("家族是否使用TestNpcFunction的npc数据")]
    public bool useTestFamilySettingData;
    [Tooltip("家族测试Setting数据")]
    public List<SOLRAZONpcSettingEntity> familyNpcSettingEntityList;

    [Tooltip("主城TestNpcFunction的npc的测试组id")]
    public int testMainCityLoadWithId;

    public string npcName = "h_20_lzls_p_z";
    public string eventName = "Click";
    public override void Awake()
    {
        base.Awake();
        // GetOrAddComponent adds DontDestroy only if it is missing.
        MTransFo.GetOrAddComponent<DontDestroy>();
        MTransFo.name = GetType().Name;
    }

    void OnGUI()
    {
        if (!debugButton) return;
        // GUI.Button returns true on the frame it is clicked, so each click sends the event once.
        if (GUI.Button(new Rect(30, 30, 100, 50), "向npc发送消息"))
        {
            AreaNPCManager.Instance.SendNpcEvent(npcName, eventName);
        }
        if (GUI.Button(new Rect(30, 90, 100, 50), "检测npc相关文件"))
        {
            AreaNPCManager.Instance.TestCheckerAllNpcDatas();
        }
    }
}
