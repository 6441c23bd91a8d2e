/*
 * Decodes one frame from a stream into a pooled ProtoMsg. The frame is a 4-byte big-endian length
 * followed by that many encrypted bytes. The body is decrypted with 3DES-CBC, using the
 * base64-decoded key and the fixed IV, and then deserialized as a GameMessage. Every failure,
 * whether a bad length, a short read, a failed decrypt or an exception, yields null. A single 1
 * MiB buffer is reused for every frame.
 */
using ProtoBuf;
using System;
using System.IO;
using System.Linq;
using com.drarilia.xianxia.protocols.proto;

namespace JalviNor
{
    /// <summary>
    /// decode binary data  of a frame to a protomsg
    /// </summary>
    class MessageDecoder
    {
        /// <summary>
        /// 1024*1024 - 1 = 1048575 bytes, the largest body accepted.
        /// </summary>
        public const int MSG_LENGTH = 1024*1024 - 1;
        private byte[] msgData = new byte[MSG_LENGTH];

        public MessageDecoder()
        {

        }

        /// <summary>
        /// decode binary data only works on one frame
        /// data without id|key|length
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public ProtoMsg Decode(BinaryReader reader, string key)
        {
            ProtoMsg proto = null;
            try
            {
                // ReadInt32 reverses the four bytes, so on a little-endian host 00 00 01 00 reads
                // as 256.
                var msgLength = ReadInt32(reader);
                if (msgLength < 1)
                {
                    Debuger.LogError("msgLength error: len:" + msgLength);
                    return null;
                }

                var hasRead = 0;
                if (msgLength > MSG_LENGTH)
                {
                    Debuger.LogError("msgLength is too bigger! msglength:" + msgLength + " msgmaxlenght: " + MSG_LENGTH);
                    return null;
                }
                // Read may return fewer bytes than asked, so the loop keeps filling from hasRead
                // until the frame is complete or the stream yields nothing.
                while (hasRead < msgLength)
                {
                    var readCount = reader.Read(msgData, hasRead, msgLength - hasRead);
                    if (readCount <= 0)
                    {
                        break;
                    }
                    hasRead += readCount;
                }
                // A stream that ends mid-frame leaves hasRead short, and the frame is rejected.
                if (hasRead != msgLength)
                {
                    Debuger.LogError("receive message length error,msgLength: " + msgLength + ", receive length: " + hasRead);
                    return null;
                }

                var originkey = Convert.FromBase64String(key);
                // msgLength is passed along so that only the bytes filled for this frame are
                // decrypted, not stale bytes left in the buffer.
                var decodeData = DESHelper.Des3DecodeCBC(originkey, GameDefine.SECRET_IV, msgData, msgLength);
                if (decodeData == null)
                {
                    Debuger.LogError("des decode error.......");
                    return null;
                }
                proto = ProtoMsg.Create();

                var memStream = new MemoryStream(decodeData, 0, decodeData.Length);
                var msg = (GameMessage)ProtoBuf.Serializer.NonGeneric.Deserialize(typeof(GameMessage), memStream);
                // messageId holds the numeric MessageType for callers that switch on integers.
                proto.messageId = (int)msg.messageType;
                proto.msg = msg;
            }
            catch (Exception)
            {
                // Exceptions from the length read, base64 decoding or protobuf all end here as
                // null.
                return null;
            }
            return proto;
        }

        /// <summary>
        /// Reads a 2-byte big-endian unsigned value in the same way ReadInt32 reads four bytes.
        /// </summary>
        private UInt16 ReadUInt16(BinaryReader reader)
        {
            var bytes = reader.ReadBytes(2);
            Array.Reverse(bytes);
            return BitConverter.ToUInt16(bytes, 0);
        }

        private Int32 ReadInt32(BinaryReader reader)
        {
            var bytes = reader.ReadBytes(4);
            Array.Reverse(bytes);
            return BitConverter.ToInt32(bytes, 0);
        }
    }
}
