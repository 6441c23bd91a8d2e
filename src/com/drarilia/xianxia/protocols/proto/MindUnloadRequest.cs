/*
 * Request message naming one mind and one hero by string identifier; both fields are required and
 * are written in tag order, 1 then 2.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MindUnloadRequest")]
    public class MindUnloadRequest : global::ProtoBuf.IExtensible
    {
        private string _mindId;
        /// <summary>
        /// Required and with no initializer, so _mindId begins as null until it is assigned; the
        /// same holds for _heroId under tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mindId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mindId
        {
            get { return _mindId; }
            set { _mindId = value; }
        }
        private string _heroId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
