/*
 * Wraps one optional FamilyInfoIndication as field 1, so the whole message graph from
 * FamilyInfoIndication travels nested inside this message as one length-delimited block.
 */
namespace com.drarilia.xianxia.protocols.proto
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using ProtoBuf = global::ProtoBuf;
    
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"FamilyJoinResponse")]
    public class FamilyJoinResponse : ProtoBuf.IExtensible
    {
        public FamilyJoinResponse() {}

        /// <summary>
        /// Null by default and skipped when null. A decoded message without field 1 leaves this
        /// null, so callers check it before reading the nested data.
        /// </summary>
        private FamilyInfoIndication _familyInfoIndication = null;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"familyInfoIndication", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FamilyInfoIndication familyInfoIndication
        {
            get { return _familyInfoIndication; }
            set { _familyInfoIndication = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
