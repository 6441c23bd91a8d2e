/*
 * Fetches the danmu list for a cutscene and republishes it as UIWindowDanmu.PageData. Excetue
 * registers OnGotDanmuData for DANMU_RESPONSE and then sends a DANMU_REQUEST keyed by the cutscene
 * name, with start and end time both 0. The handler turns each '|'-separated entry into a
 * DanmuItem and sends UPDATE_DANMU_DATA, then on every response sends notification 689 with the
 * plot id and state.
 */
using System;
using CinemaDirector;
using UnityEngine;
using JalviNor;
using com.drarilia.xianxia.protocols.proto;
using Assets.Scripts.Logic.UI;
namespace Assets.Scripts.Logic.Command
{
    /// <summary>
    /// 请求弹幕数据
    /// </summary>
    public class RequestDanmuDataCommand : SimpleCommand
    {
        public override void Excetue(INotification note)
        {
            DataCenter.packetProcesser.RegisterProcForMessage(MessageType.DANMU_RESPONSE, this.OnGotDanmuData);
            // A body that is not a Cutscene becomes null here and makes ReqDanmuData throw on
            // _cutscene.name.
            ReqDanmuData(note.Body as Cutscene);
        }

        protected void ReqDanmuData(Cutscene _cutscene)
        {
            DanmuRequest _dmRequest = new DanmuRequest();
            _dmRequest.plotName = _cutscene.name;
            _dmRequest.startTime = 0;
            _dmRequest.endTime = 0;

            Request _request = new Request();
            _request.danmuRequest = _dmRequest;

            GameMessage _gameMsg = new GameMessage();
            _gameMsg.request = _request;
            _gameMsg.messageType = MessageType.DANMU_REQUEST;
            _gameMsg.request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
            _gameMsg.request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
            Singleton<NetworkMgr>.Instance.SendGameMsg(_gameMsg);
        }

        protected void OnGotDanmuData(GameMessage _msg)
        {
            UIWindowDanmu.PageData danmuData;
            //防止服务器端返回空数据时，等待超时问题
            if (_msg.response.danmuResponse.danmuInfos != null)
            {
                // Removal happens only inside this branch, so after a null list the handler stays
                // registered for the next DANMU_RESPONSE.
                DataCenter.packetProcesser.RemoveProcForMessage(MessageType.DANMU_RESPONSE);
                int dataCount = _msg.response.danmuResponse.danmuInfos.Count;
                danmuData = new UIWindowDanmu.PageData();
                danmuData.items = new UIWindowDanmu.DanmuItem[dataCount];

                for (int k = 0; k < dataCount; k++)
                {
                    // Example: "a|12.7|hi" gives time 12 and content "hi"; an entry with fewer
                    // than three fields throws IndexOutOfRangeException.
                    string[] arrData = _msg.response.danmuResponse.danmuInfos[k].Split('|');
                    danmuData.items[k] = new UIWindowDanmu.DanmuItem();
                    float curFloat = 0.0f;
                    // The cast truncates toward zero; when parsing fails, time keeps whatever the
                    // new DanmuItem holds.
                    if (float.TryParse(arrData[1], out curFloat))
                        danmuData.items[k].time = (int)curFloat;
                    danmuData.items[k].content = arrData[2];
                }

                //发送弹幕数据更新消息
                FacadeManager.Instance.SendNotification(NotificationType.UPDATE_DANMU_DATA, danmuData);
            }
            // Sent whether or not the list was null; for example, plotID 5 and state 1 give "5#1".
            FacadeManager.Instance.SendNotification(689, _msg.response.danmuResponse.plotID + "#" + _msg.response.danmuResponse.state);
        }//end OnGotDanmuData

    }
}
