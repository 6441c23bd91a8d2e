/*
 * Routes each incoming GameMessage to the one callback registered for its MessageType, after first
 * showing a generic tip for server errors that fall outside the user-error range. Handlers are
 * kept in a Hashtable keyed by message type, each wrapped in a MessageProcFunc. A later
 * registration for the same type replaces the earlier one, and OnDestroy drops every handler.
 */
using System.Collections.Generic;
using System.Collections;
using JalviNor;
using com.drarilia.xianxia.protocols.proto;
//消息处理器类

namespace GamePacketData
{
    public class PacketProcesser
    {
        #region data	
        /// <summary>
        /// Maps MessageType to MessageProcFunc; it holds at most one entry per type because
        /// registration removes before adding.
        /// </summary>
        private Hashtable hMessageProcs = new Hashtable();
        #endregion

        #region constructor and destructor
        public PacketProcesser()
        {

        }

        #endregion

        #region public method		
        //分发一个消息	
        public void PacketDispatch(GameMessage messageObj)
        {
            // A non-SUCCESS result only gets a tip here when it lies outside [USER_ERROR_MIN,
            // USER_ERROR_MAX] and carries an errDesc. Codes inside that range are left for the
            // handler to report. Dispatch to the handler goes ahead either way.
            if (messageObj.response != null && messageObj.response.result != (uint)ServerResultCode.SUCCESS)
            {
                if (messageObj.response.result < (uint)ServerResultCode.USER_ERROR_MIN || messageObj.response.result > (uint)ServerResultCode.USER_ERROR_MAX)
                {
                    if (!string.IsNullOrEmpty(messageObj.response.errDesc))
                    {
                        Utils.CommonTip(messageObj.response.errDesc, UIWindowCommonTips.TipsTyep.common);
                    }
                }
            }

            // A message whose type has no registered handler is dropped without notice.
            if (hMessageProcs.ContainsKey(messageObj.messageType))
            {
                MessageProcFunc func = (MessageProcFunc)hMessageProcs[messageObj.messageType];
                if (func.callback != null)//all server return messages ,not all request need to arrange return message ,that is why need check != null.
                {
                    func.callback(messageObj);
                }
            }
        }

        //注册一个消息处理函数
        public void RegisterProcForMessage(MessageType messageType, MessageProcCallback procFunc)
        {           
            // Removing first keeps Hashtable.Add from throwing ArgumentException on a duplicate
            // key, so the newest registration wins.
            hMessageProcs.Remove(messageType);
            hMessageProcs.Add(messageType, new MessageProcFunc(procFunc));
        }
        //移除消息处理
        public void RemoveProcForMessage(MessageType mType)
        {
            hMessageProcs.Remove(mType);
        }

        public void OnDestroy()
        {
            hMessageProcs.Clear();
        }
        #endregion
    }
	/// <summary>
	/// Wraps one callback; the callback may be null, and PacketDispatch then skips it.
	/// </summary>
	internal class MessageProcFunc
	{
		public MessageProcCallback callback;

        public MessageProcFunc(MessageProcCallback callback)
		{
			this.callback = callback;
		}
	}
}
