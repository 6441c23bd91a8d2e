/*
 * Pooled envelope that pairs a protobuf message with its id, key and send time, plus a helper that
 * serializes a message to bytes. Create takes an instance from SimpleObjectPool. Dispose resets
 * only signId before handing the instance back, so the other fields keep their old values until
 * they are overwritten.
 */
using System;
using System.IO;
using ProtoBuf;

namespace JalviNor
{
    class ProtoMsg
    {
        public IExtensible msg;
        /// <summary>
        /// 数据包的自定义ID，由多线程接收，使用前必须检测自定义ID是否有效
        /// </summary>
        public int signId;

        public int messageId;

        public string key;

        public long sendTime;

        public ProtoMsg ()
        {
        }

        public void Dispose()
        {
            signId = 0;
            SimpleObjectPool<ProtoMsg>.Free(this);
        }

        public static ProtoMsg Create()
        {            
            return SimpleObjectPool<ProtoMsg>.Get();
        }

        /// <summary>
        /// The pooled stream may hold an earlier message, so its length is reset before writing. If
        /// serialization fails, the error is logged and whatever was written so far is returned,
        /// possibly an empty array.
        /// </summary>
        public static byte[] ToArray(IExtensible msg)
        {
            var stream = SimpleObjectPool<MemoryStream>.Get();
            stream.SetLength(0);
            try
            {
                Serializer.Serialize(stream, msg);
            }
            catch (Exception ex)
            {
                Debuger.LogError("serlizer failded: " + ex.ToString());
            }
            // ToArray copies the bytes out before the stream goes back to the pool for reuse.
            var result = stream.ToArray();
            SimpleObjectPool<MemoryStream>.Free(stream);
            return result;
        }

    }
}
