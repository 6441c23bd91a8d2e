using System;
using UnityEngine;
using JalviNor;
using com.drarilia.xianxia.protocols.proto;
namespace Assets.Scripts.Logic.Command
{
    /// <summary>
    /// 添加弹幕命令
    /// </summary>
    public class AddDanmuRequest : SimpleCommand
    {
        public override void Excetue(INotification note)
        {
            DataCenter.packetProcesser.RegisterProcForMessage(MessageType.DANMU_ADD_RESPONSE, OnAddDanmuResponse);
            SendRequest2Server(note.Body.ToString());
        }

        protected void SendRequest2Server(string param)
        {
            // With fewer than three fields the indexing below throws IndexOutOfRangeException
            // before anything is sent.
            string[] arrData = param.Split('\u0007');
            DanmuAddRequest danmuAddReq = new DanmuAddRequest();
            danmuAddReq.danmuInfo = arrData[0];
            danmuAddReq.plotName = arrData[1];
            danmuAddReq.time = arrData[2];//时间戳
            Request req = new Request();
            req.danmuAddRequest = danmuAddReq;

            GameMessage gameMsg = new GameMessage();
            gameMsg.request = req;
            gameMsg.messageType = MessageType.DANMU_ADD_REQUEST;
            gameMsg.request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
            gameMsg.request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
            Singleton<NetworkMgr>.Instance.SendGameMsg(gameMsg);
        }

        protected void OnAddDanmuResponse(GameMessage _msg)
        {
            DataCenter.packetProcesser.RemoveProcForMessage(MessageType.DANMU_ADD_RESPONSE);
            //执行成功后的操作 
            if (_msg.response.result == 1)
            {
                // Result 1 forwards the server's errDesc; any other result sends an empty string,
                // so listeners get the same notification type either way.
                FacadeManager.Instance.SendNotification(NotificationType.ADD_DANMU_COMPLETE, _msg.response.errDesc);
            }
            else
            {
                FacadeManager.Instance.SendNotification(NotificationType.ADD_DANMU_COMPLETE, string.Empty);
            }
        }


    }
}
