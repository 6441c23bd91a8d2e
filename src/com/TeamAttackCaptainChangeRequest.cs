/*
 * Defines a protobuf-net message holding one required integer field, targetUid. It also holds an
 * extension store, which keeps fields read from the wire that match no member, so they survive a
 * read followed by a re-write.
 */
namespace com {
    namespace drarilia {
        namespace xianxia {
            namespace protocols {
                namespace proto {
                    
                    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamAttackCaptainChangeRequest")]
                    public class TeamAttackCaptainChangeRequest : global::ProtoBuf.IExtensible
                    {
                        private int _targetUid;
                        /// <summary>
                        /// Tag 1 with IsRequired means the value is written even when it is 0.
                        /// TwosComplement gives a plain varint, so targetUid = 300 goes out as key
                        /// byte 0x08 followed by 0xAC 0x02.
                        /// </summary>
                        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                        public int targetUid
                        {
                            get { return _targetUid; }
                            set { _targetUid = value; }
                        }
                        
                        private global::ProtoBuf.IExtension extensionObject;
                        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    }
                    
                    
                }
                
            }
            
        }
        
    }
    
}
