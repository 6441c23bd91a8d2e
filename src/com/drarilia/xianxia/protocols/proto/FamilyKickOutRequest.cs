/*
 * Defines a protobuf-net message that carries one optional int, operationUid, as field 1, plus an
 * extension store for unknown fields.
 */
namespace com.drarilia.xianxia.protocols.proto
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using ProtoBuf = global::ProtoBuf;
    
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"FamilyKickOutRequest")]
    public class FamilyKickOutRequest : ProtoBuf.IExtensible
    {
        public FamilyKickOutRequest() {}

        /// <summary>
        /// With DefaultValue 0, the field is omitted when it is 0. An operationUid of 0 therefore
        /// produces an empty message body and decodes back to 0 from the initializer.
        /// </summary>
        private int _operationUid = default(int);
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"operationUid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int operationUid
        {
            get { return _operationUid; }
            set { _operationUid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
