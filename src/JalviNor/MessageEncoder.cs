/*
 * Writes a ProtoMsg as a frame in the layout MessageDecoder reads: a 4-byte big-endian length,
 * then the body. EncodeKey first encrypts the serialized message with 3DES-CBC, using the
 * message's base64 key and the fixed IV. Encode writes the serialized bytes as they are.
 */
using ProtoBuf;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace JalviNor
{
    /// <summary>
    /// encode message,make a proto message ready to send
    /// add length to a original proto message
    /// </summary>
    class MessageEncoder
    {
        public MessageEncoder()
        {
        }

        public void EncodeKey(BinaryWriter output, ProtoMsg proto)
        {
            // proto.key must be valid base64, or FromBase64String throws FormatException.
            byte[] keyByte = Convert.FromBase64String(proto.key);  
            byte[] data = ProtoMsg.ToArray(proto.msg);
            byte[] encryptData = DESHelper.Des3EncodeCBC(keyByte, GameDefine.SECRET_IV, data);
            // If encryption yields null or there is no writer, nothing is written, not even the
            // length.
            if (encryptData != null && output != null)
            {
                WriteInt32(output, encryptData.Length);
                output.Write(encryptData, 0, encryptData.Length);
            }
        }

        public void Encode(BinaryWriter output, ProtoMsg proto)
        {            
            byte[] data = ProtoMsg.ToArray(proto.msg);          
            WriteInt32(output, data.Length);
            output.Write(data, 0, data.Length);
        }

        private void WriteUInt16(BinaryWriter output, ushort x)
        {
            var bytes = BitConverter.GetBytes(x);
            Array.Reverse(bytes);
            output.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Writes big-endian: 256 becomes 00 00 01 00 on a little-endian host.
        /// </summary>
        private void WriteInt32(BinaryWriter output, Int32 x)
        {
            var bytes = BitConverter.GetBytes(x);
            Array.Reverse(bytes);
            output.Write(bytes, 0, bytes.Length);
        }
    }
}
