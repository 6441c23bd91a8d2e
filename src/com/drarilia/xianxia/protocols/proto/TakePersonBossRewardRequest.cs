/*
 * Defines a protobuf-net request message with two required integers at fields 1 and 2, and an
 * extension object that keeps unrecognized fields.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
  [Serializable, ProtoContract(Name=@"TakePersonBossRewardRequest")]
  public class TakePersonBossRewardRequest : IExtensible
    {
        private int _fightActivityId;
        /// <summary>
        /// IsRequired forces both values onto the wire even when zero. With the TwosComplement
        /// varint format, a negative id takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"fightActivityId", DataFormat = DataFormat.TwosComplement)]
        public int fightActivityId
        {
            get { return _fightActivityId; }
            set { _fightActivityId = value; }
        }
        private int _taskId;
        [ProtoMember(2, IsRequired = true, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
