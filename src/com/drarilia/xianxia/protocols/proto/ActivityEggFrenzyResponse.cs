/*
 * Declares a protobuf-net response message with an activity id, a type, a progress value and two
 * repeated lists of BagUpdateIndication entries, Mind and Item. The scalars are optional and are
 * skipped when 0. Each list is written one element per entry, and nothing at all is written when a
 * list is empty.
 */
namespace com.drarilia.xianxia.protocols.proto {
    
    
    /// <summary>砸金蛋-返回结构</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityEggFrenzyResponse")]
    public partial class ActivityEggFrenzyResponse : global::ProtoBuf.IExtensible {
        
        public ActivityEggFrenzyResponse() {}
        
        private int _activityId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int activityId {
            get { return _activityId; }
            set { _activityId = value; }
        }
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The list is read-only with no setter, so callers add to it rather than replace it.
        /// protobuf-net appends decoded entries to it, so merging a second message into the same
        /// instance adds to the existing entries instead of clearing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _mind = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
        [global::ProtoBuf.ProtoMember(3, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> mind {
            get { return _mind; }
        }
        
        /// <summary>
        /// Field 4 is declared between the two lists. Declaration order in the class does not
        /// affect the encoding; only the field numbers do.
        /// </summary>
        private int _progress = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int progress {
            get { return _progress; }
            set { _progress = value; }
        }
        /// <summary>
        /// Field 5. As with mind, an empty list sends nothing, so a reader cannot tell an empty
        /// list from one the sender left out.
        /// </summary>
        private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _item = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
        [global::ProtoBuf.ProtoMember(5, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> item {
            get { return _item; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
