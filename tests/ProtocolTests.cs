using System;
using System.IO;
using System.Reflection;
using com.drarilia.xianxia.protocols.proto;
using Xunit;

namespace Game.Tests
{
    public class ProtocolTests
    {
        // A test key only (24 bytes for 3DES), not a product key.
        private static readonly string TestKey = Convert.ToBase64String(new byte[] {
            1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 });

        [Fact]
        public void RequestMessageRoundTripsThroughProtobuf()
        {
            var sent = new ArenaChallengeRequest { challengeUid = 300, recordId = "r-7", arenaId = 2 };
            var stream = new MemoryStream();
            ProtoBuf.Serializer.Serialize(stream, sent);
            stream.Position = 0;
            var read = ProtoBuf.Serializer.Deserialize<ArenaChallengeRequest>(stream);
            Assert.Equal(300, read.challengeUid);
            Assert.Equal("r-7", read.recordId);
            Assert.Equal(2, read.arenaId);
        }

        [Fact]
        public void ResponseRoundTripsThroughPacketEncoderAndDecoder()
        {
            var danmu = new DanmuResponse { plotID = "plot-3", state = 2 };
            danmu.danmuInfos.Add("hello|plot-3|1700000000");
            var sent = new GameMessage
            {
                messageType = MessageType.DANMU_RESPONSE,
                response = new Response { result = (int)ServerResultCode.SUCCESS, index = 7, danmuResponse = danmu }
            };

            byte[] frame = Encode(sent, TestKey);
            object proto = Decode(frame, TestKey);

            Assert.NotNull(proto);
            Assert.Equal((int)MessageType.DANMU_RESPONSE, (int)proto.GetType().GetField("messageId").GetValue(proto));
            var read = (GameMessage)proto.GetType().GetField("msg").GetValue(proto);
            Assert.Equal(1, read.response.result);
            Assert.Equal(7, read.response.index);
            Assert.Null(read.request);
            Assert.Equal("plot-3", read.response.danmuResponse.plotID);
            Assert.Equal(2, read.response.danmuResponse.state);
            Assert.Equal(new[] { "hello|plot-3|1700000000" }, read.response.danmuResponse.danmuInfos);
        }

        [Fact]
        public void FrameEncryptedWithAnotherKeyDecodesToNull()
        {
            var sent = new GameMessage { messageType = MessageType.DANMU_RESPONSE, response = new Response { result = 1 } };
            byte[] frame = Encode(sent, TestKey);
            string otherKey = Convert.ToBase64String(new byte[] {
                24, 23, 22, 21, 20, 19, 18, 17, 16, 15, 14, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2, 1 });

            Assert.Null(Decode(frame, otherKey));
        }

        // MessageEncoder, MessageDecoder and ProtoMsg are internal to the game assembly.
        private static readonly Assembly Game = typeof(GameMessage).Assembly;

        private static byte[] Encode(GameMessage msg, string key)
        {
            Type protoType = Game.GetType("JalviNor.ProtoMsg", true);
            object proto = Activator.CreateInstance(protoType, true);
            protoType.GetField("msg").SetValue(proto, msg);
            protoType.GetField("key").SetValue(proto, key);
            object encoder = Activator.CreateInstance(Game.GetType("JalviNor.MessageEncoder", true), true);
            var stream = new MemoryStream();
            encoder.GetType().GetMethod("EncodeKey").Invoke(encoder, new object[] { new BinaryWriter(stream), proto });
            return stream.ToArray();
        }

        private static object Decode(byte[] frame, string key)
        {
            object decoder = Activator.CreateInstance(Game.GetType("JalviNor.MessageDecoder", true), true);
            return decoder.GetType().GetMethod("Decode").Invoke(decoder, new object[] { new BinaryReader(new MemoryStream(frame)), key });
        }
    }
}
