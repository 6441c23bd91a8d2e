/*
 * Runs queued load steps one at a time and tracks which message types have finished loading. Steps
 * queued with AddNewMessage start when LoadGameMessage is called while nothing is running. Each
 * step must report back through LoadMessageOver with its type, which records the type as loaded,
 * drops the finished head, starts the next step and fires any one-shot callback. isLoadOver lets a
 * caller ask for a type that is not loaded yet: it masks the UI, stores a callback and moves that
 * type's queued step up to run next.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using JalviNor;
using com.drarilia.xianxia.protocols.proto;

public class CommonMessage : SimpleSingleton<CommonMessage>
{
    private List<LoadMessage> needLoadMessageInfo = new List<LoadMessage>();
    HashSet<MessageType> loadedMessageInfo = new HashSet<MessageType>();
    Dictionary<int, Action> protoCallback = new Dictionary<int, Action>();

    /// <summary>
    /// 0 means no step is running; 1 means the head step has started and LoadMessageOver has not
    /// yet been called.
    /// </summary>
    private int currentMessageState = 0;

    public class LoadMessage
    {
        private int loadState;
        private Action excuteFunc;
        private MessageType messageType;

        public LoadMessage(Action _func, MessageType _type)
        {
            this.excuteFunc = _func;
            this.loadState = 0;
            messageType = _type;
        }


        public MessageType MesType { get { return messageType; } }

        /// <summary>
        /// True only when the type matches and Excute has run this entry's action; a null action
        /// leaves the state at 0.
        /// </summary>
        public bool CheckLoadState(MessageType _type)
        {
            if (messageType == _type)
                if (loadState == 1)
                    return true;

            return false;
        }

        public void Excute()
        {
            if (excuteFunc != null)
            {
                loadState = 1;
                this.excuteFunc();
            }
        }
    }


    public override void ClearData()
    {
        needLoadMessageInfo.Clear();
        loadedMessageInfo.Clear();
        protoCallback.Clear();
        currentMessageState = 0;
    }


    public void LoadGameMessage()
    {
        // Only the head entry runs; it stays in the list until LoadMessageOver removes it.
        if (currentMessageState == 0 && null != needLoadMessageInfo && needLoadMessageInfo.Count > 0)
        {
            currentMessageState = 1;
            Debuger.Log("执行当前Message  " + needLoadMessageInfo[0].MesType.ToString());
            Debuger.LogWithColor("执行当前Message  " + needLoadMessageInfo[0].MesType.ToString(), "4ACE4AFF");
            needLoadMessageInfo[0].Excute();
        }
    }




    public void LoadMessageOver(MessageType _type)
    {
        currentMessageState = 0;

        if (!loadedMessageInfo.Contains(_type))
        {
            loadedMessageInfo.Add(_type);
        }

        // The head is removed only if it is the step that was started for this type, so a
        // completion for some other type does not shift the queue.
        if (null != needLoadMessageInfo &&
                            needLoadMessageInfo.Count > 0 &&
                             needLoadMessageInfo[0].CheckLoadState(_type))
        {
            needLoadMessageInfo.RemoveAt(0);
            // The next step starts before this type's callback runs.
            LoadGameMessage();
        }

        if (protoCallback.ContainsKey((int)_type))
        {
            protoCallback[(int)_type]();
            protoCallback.Remove((int)_type);
        }
    }

    public void InsertMessageData(MessageType _type)
    {
        var num = needLoadMessageInfo.Count;
        // Index 0 may be running and index 1 already runs next, so the search starts at 2. With
        // [A,B,C,D] and type D, indices 3 and 1 swap, giving [A,D,C,B]. Lists of two or fewer
        // entries are left unchanged.
        if (num > 2)
        {
            for (int i = 2; i < num; i++)
            {
                if (needLoadMessageInfo[i].MesType == _type)
                {
                    var temp = needLoadMessageInfo[i];
                    needLoadMessageInfo[i] = needLoadMessageInfo[1];
                    needLoadMessageInfo[1] = temp;
                    break;
                }

            }
        }
    }



    public bool isLoadOver(MessageType _type, Action _call_back = null)
    {
        if (loadedMessageInfo.Contains(_type))
            return true;

        else
        {
            UIMgr.Instance.AddProtoMask((int)_type);
            // Only the first callback stored for a type is kept until LoadMessageOver fires and
            // removes it.
            if (!protoCallback.ContainsKey((int)_type) && null != _call_back)
            {
                protoCallback.Add((int)_type, _call_back);
            }
            InsertMessageData(_type);
            return false;
        }

    }




    public void AddNewMessage(Action _func, MessageType _type)
    {
        this.needLoadMessageInfo.Add(new LoadMessage(_func, _type));
    }


    public void CommonSendMessage(MessageType _requestType, MessageType _responseType, GamePacketData.MessageProcCallback _callBack)
    {
        GameMessage gameMessage = new GameMessage();
        gameMessage.request = new Request();
        gameMessage.messageType = _requestType;
        gameMessage.request.uid = UserInfoManager.Instance.PlayerId;
        gameMessage.request.uToken = UserInfoManager.Instance.UTokey;
        NetworkMgr.Instance.SendGameMsg(gameMessage);

        // The mask is keyed by the response type, not the request type.
        UIMgr.Instance.AddProtoMask((int)_responseType);

        Debuger.Log("发送请求。。。" + _requestType.ToString());

        // The handler is registered for the response type after the request has been sent.
        DataCenter.packetProcesser.RegisterProcForMessage(_responseType, _callBack);
    }




}
