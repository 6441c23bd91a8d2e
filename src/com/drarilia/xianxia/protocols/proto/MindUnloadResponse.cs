/*
 * Reply message carrying a mind identifier and a hero identifier, both optional strings that
 * default to empty.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MindUnloadResponse")]
    public class MindUnloadResponse : global::ProtoBuf.IExtensible
    {
        private string _mindId = "";
        /// <summary>
        /// Optional with DefaultValue "": a value of "" is omitted when writing, and the field
        /// initializer gives readers "" rather than null when tag 1 is absent, so the attribute and
        /// the initializer must stay equal.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mindId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mindId
        {
            get { return _mindId; }
            set { _mindId = value; }
        }

        private string _heroId = "";
        /// <summary>
        /// heroId follows the same pairing at tag 2; changing only one of its two defaults would
        /// make an omitted field read back as something other than what was written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
