using System.IO;
using com.drarilia.xianxia.protocols.proto;
using Xunit;

namespace Game.Tests
{
    public class ProtocolTests
    {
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
    }
}
