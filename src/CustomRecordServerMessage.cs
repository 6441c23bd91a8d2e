//==================================
//用途：自定义布阵
//==================================
using UnityEngine;
using JalviNor;
using com.drarilia.xianxia.protocols.proto;
public class CustomRecordServerMessage
{
    /// <summary>
    /// Created on the first Instance access; the private constructor leaves Instance as the only
    /// way to get one.
    /// </summary>
    private static CustomRecordServerMessage _instance;
    private CustomRecordServerMessage()
    { }
    public static CustomRecordServerMessage Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new CustomRecordServerMessage();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Adds proto mask 40049, then sends FIGHT_TEAM_REQUEST with the fight id and the player's
    /// token and id. After the send it registers OnFightTeamCallBack for FIGHT_TEAM_RESPONSE.
    /// </summary>
    public void SendGetFightTeamRequest(int _fighId)
    {
        Singleton<UIMgr>.Instance.AddProtoMask(40049);
        GameMessage _gameMsg = new GameMessage();
        GetFightTeamRequest _async = new GetFightTeamRequest();
        _async.fightId = _fighId;
        Request _request = new Request();
        _request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        _request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        _request.getFightTeamRequest = _async;
        _gameMsg.request = _request;
        _gameMsg.messageType = MessageType.FIGHT_TEAM_REQUEST;

        NetworkMgr.Instance.SendGameMsg(_gameMsg);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.FIGHT_TEAM_RESPONSE, OnFightTeamCallBack);
    }
    /// <summary>
    /// Unregisters itself first, so it handles a single response per request. Only result 1
    /// forwards the response's fightTeam as FIGHT_TEAM_CHANGE; any other result sends nothing.
    /// </summary>
    void OnFightTeamCallBack(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.FIGHT_TEAM_RESPONSE);
        if (_msg.response.result == 1)
        {
            FacadeManager.Instance.SendNotification((int)UINoticeType.FIGHT_TEAM_CHANGE, _msg.response.getFightTeamResponse.fightTeam);
        }
    }
}
