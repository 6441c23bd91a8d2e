/*
 * Defines a protobuf-net message that carries two required ints, operationUid and position, as
 * fields 1 and 2, plus an extension store for unknown fields.
 */
namespace com.drarilia.xianxia.protocols.proto
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using ProtoBuf = global::ProtoBuf;
    
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"FamilyTenureIndication")]
    public class FamilyTenureIndication : ProtoBuf.IExtensible
    {
        public FamilyTenureIndication() {}

        /// <summary>
        /// Both fields are required and written even at 0. A negative value is sign-extended and
        /// costs ten bytes, since TwosComplement uses the standard int32 varint.
        /// </summary>
        private int _operationUid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"operationUid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int operationUid
        {
            get { return _operationUid; }
            set { _operationUid = value; }
        }

        private int _position;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"position", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int position
        {
            get { return _position; }
            set { _position = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
