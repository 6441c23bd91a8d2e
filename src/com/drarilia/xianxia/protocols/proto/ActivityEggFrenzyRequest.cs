/*
 * Declares a protobuf-net request message whose only member is a required int, type, as field 1.
 */
namespace com.drarilia.xianxia.protocols.proto {
    
    
    /// <summary>砸金蛋-请求结构</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityEggFrenzyRequest")]
    public partial class ActivityEggFrenzyRequest : global::ProtoBuf.IExtensible {
        
        public ActivityEggFrenzyRequest() {}
        
        /// <summary>
        /// IsRequired true makes protobuf-net write this field even when it is 0, so a type of 0
        /// reaches the peer explicitly rather than being omitted.
        /// </summary>
        private int _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type {
            get { return _type; }
            set { _type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
