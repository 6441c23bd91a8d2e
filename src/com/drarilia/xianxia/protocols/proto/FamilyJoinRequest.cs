/*
 * Defines a protobuf-net message that carries one required int, familyId, as field 1 in plain
 * varint form, with an extension object that keeps unknown fields across a round trip.
 */
namespace com.drarilia.xianxia.protocols.proto
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using ProtoBuf = global::ProtoBuf;
    
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"FamilyJoinRequest")]
    public class FamilyJoinRequest : ProtoBuf.IExtensible
    {
        public FamilyJoinRequest() {}

        /// <summary>
        /// Because the field is required it is always written, so a familyId of 0 still goes out as
        /// the two bytes 0x08 0x00.
        /// </summary>
        private int _familyId;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"familyId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int familyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
