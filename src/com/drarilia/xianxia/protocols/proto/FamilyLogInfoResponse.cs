/*
 * Defines a protobuf-net message that carries a repeated list of
 * FamilyInfoIndication.FamilyLogInfo entries under field 1, reusing that nested type rather than
 * declaring its own.
 */
namespace com.drarilia.xianxia.protocols.proto
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using ProtoBuf = global::ProtoBuf;
    
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"FamilyLogInfoResponse")]
    public class FamilyLogInfoResponse : ProtoBuf.IExtensible
    {
        public FamilyLogInfoResponse() {}
        
        /// <summary>
        /// Getter-only list, so decoding appends each entry in wire order. An empty list encodes to
        /// zero bytes, and a message with no entries decodes to an empty list rather than null.
        /// </summary>
        private readonly List<FamilyInfoIndication.FamilyLogInfo> _familyLogInfo = new List<FamilyInfoIndication.FamilyLogInfo>();
        [ProtoBuf.ProtoMember(1, DataFormat = ProtoBuf.DataFormat.Default, Name=@"familyLogInfo")]
        public List<FamilyInfoIndication.FamilyLogInfo> familyLogInfo
        {
            get { return _familyLogInfo; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
