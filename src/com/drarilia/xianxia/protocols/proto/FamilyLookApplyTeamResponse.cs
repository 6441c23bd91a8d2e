/*
 * Defines a protobuf-net message that carries a repeated list of ArenaGetInfoResponse.Team entries
 * under field 1. Because the element type is nested in another message, changes to that type's
 * contract change this message's bytes too.
 */
namespace com.drarilia.xianxia.protocols.proto
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using ProtoBuf = global::ProtoBuf;
    
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"FamilyLookApplyTeamResponse")]
    public class FamilyLookApplyTeamResponse : ProtoBuf.IExtensible
    {
        public FamilyLookApplyTeamResponse() {}
        
        /// <summary>
        /// Decoding appends to this fixed list. Each Team is written as a separate length-delimited
        /// entry, and an empty list writes nothing.
        /// </summary>
        private readonly List<ArenaGetInfoResponse.Team> _teamPos = new List<ArenaGetInfoResponse.Team>();
        [ProtoBuf.ProtoMember(1, DataFormat = ProtoBuf.DataFormat.Default, Name=@"teamPos")]
        public List<ArenaGetInfoResponse.Team> teamPos
        {
            get { return _teamPos; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
