/*
 * Carries a single required activityId for a card-info request; it is written even when zero, as
 * key byte 0x08 followed by the varint value, so activityId = 0 still costs two bytes.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekAndMonthCardInfoRequset")]
    public class WeekAndMonthCardInfoRequset : global::ProtoBuf.IExtensible
    {
        private int _activityId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activityId
        {
            get { return _activityId; }
            set { _activityId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
