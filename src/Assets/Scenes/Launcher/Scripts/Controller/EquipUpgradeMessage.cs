/*
 * Gives equipment strengthening code one shared EquipUpgradeMessage, created on first read of
 * Instance and reused after that. Its request entry takes a hero template id, hero id, slot
 * position and a list of consumed ids. OpenEquipInlayWin is a command whose Excetue override
 * leaves out the base call.
 */
using UnityEngine;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using fb;

//装备强化
public class EquipUpgradeMessage
{
    static EquipUpgradeMessage _instance;
    int heroTempId;
    int equipPos;

    public static EquipUpgradeMessage Instance
    {
        get
        {
            if (_instance == null)
                { _instance = new EquipUpgradeMessage(); }
            return _instance;
        }
    }

    public void SendEquipStrengthRequest(int _heroTempId,string _heroId, int _pos, List<string> _consume)
    {
    }

    void EquipStrengthResponseCallBack(GameMessage _msg)
    {
    }

}

namespace Assets.Scenes.Launcher.Scripts.Controller
{
    /// <summary>
    /// Open equip inlay win. 嵌宝窗体
    /// </summary>
    public class OpenEquipInlayWin : SimpleCommand
    {
        public override void Excetue(INotification note)
        {
        }
    }

}
