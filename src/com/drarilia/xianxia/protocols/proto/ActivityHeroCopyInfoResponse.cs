/*
 * Declares a protobuf-net response carrying a repeated list of HeroCopyFight entries and an
 * optional purchase count. HeroCopyFight is declared as a nested message holding two optional
 * ints, a hero copy id and a sort id.
 */
namespace com.drarilia.xianxia.protocols.proto {
    
    
    /// <summary>活动英雄副本信息返回</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityHeroCopyInfoResponse")]
    public partial class ActivityHeroCopyInfoResponse : global::ProtoBuf.IExtensible {
        
        public ActivityHeroCopyInfoResponse() {}
        
        /// <summary>
        /// Field 1 holds elements of the nested class below. The list is read-only and appended to
        /// on read, so entries keep wire order; nothing here reorders them by sortId.
        /// </summary>
        private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse.HeroCopyFight> _challengeList = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse.HeroCopyFight>();
        [global::ProtoBuf.ProtoMember(1, Name=@"challengeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse.HeroCopyFight> challengeList {
            get { return _challengeList; }
        }
        
        /// <summary>
        /// Field 2 is optional, so a count of 0 is not written.
        /// </summary>
        private int _buyChallgeCount = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buyChallgeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyChallgeCount {
            get { return _buyChallgeCount; }
            set { _buyChallgeCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroCopyFight")]
        public partial class HeroCopyFight : global::ProtoBuf.IExtensible {
            
            /// <summary>
            /// protobuf-net uses this parameterless constructor for each list element it creates
            /// while reading field 1.
            /// </summary>
            public HeroCopyFight() {}
            
            /// <summary>
            /// Field numbers restart in each message, so this field 1 does not clash with the outer
            /// message's field 1.
            /// </summary>
            private int _heroCopyId = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroCopyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int heroCopyId {
                get { return _heroCopyId; }
                set { _heroCopyId = value; }
            }
            /// <summary>
            /// Example: an entry with heroCopyId 4 and sortId 0 is written as field 1 only, and
            /// sortId reads back as 0.
            /// </summary>
            private int _sortId = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sortId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int sortId {
                get { return _sortId; }
                set { _sortId = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
