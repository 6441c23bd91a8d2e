/*
 * Defines a protobuf-net message that carries two required ints, applyUid and bossType, as fields
 * 1 and 2 in plain varint form, plus an extension store for unknown fields.
 */
namespace com.drarilia.xianxia.protocols.proto
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using ProtoBuf = global::ProtoBuf;
    
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"FamilyLookApplyTeamRequest")]
    public class FamilyLookApplyTeamRequest : ProtoBuf.IExtensible
    {
        public FamilyLookApplyTeamRequest() {}

        /// <summary>
        /// Both fields are always written. applyUid 5 with bossType 1 encodes as 0x08 0x05 0x10
        /// 0x01, four bytes, where the keys 0x08 and 0x10 mark fields 1 and 2 as varints.
        /// </summary>
        private int _applyUid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"applyUid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int applyUid
        {
            get { return _applyUid; }
            set { _applyUid = value; }
        }

        private int _bossType;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bossType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int bossType
        {
            get { return _bossType; }
            set { _bossType = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
