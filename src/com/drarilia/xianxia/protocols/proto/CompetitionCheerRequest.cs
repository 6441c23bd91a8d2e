/*
 * A protobuf-net request carrying a user id, a bet and a room id. All three are marked required,
 * so each is written even at its zero value. roomId has no initializer and is null on a new
 * instance until assigned.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable]
    [ProtoContract(Name = @"CompetitionCheerRequest")]
    public class CompetitionCheerRequest : IExtensible
    {
        private int _uid;
        [ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// bet is a signed int varint: a bet of 100 encodes as 0x10 0x64, and a negative bet would
        /// take ten bytes.
        /// </summary>
        private int _bet;
        [ProtoMember(2, IsRequired = true, Name = @"bet", DataFormat = DataFormat.TwosComplement)]
        public int bet
        {
            get { return _bet; }
            set { _bet = value; }
        }
        private string _roomId;
        [ProtoMember(3, IsRequired = true, Name = @"roomId", DataFormat = DataFormat.Default)]
        public string roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
