/*
 * Message with a single required hero identifier string under tag 1; unknown tags read with it are
 * kept in extensionObject and survive re-serialization.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MindUnloadAllRequest")]
    public class MindUnloadAllRequest : global::ProtoBuf.IExtensible
    {
        private string _heroId;
        /// <summary>
        /// Required and with no initializer, so _heroId starts as null, unlike the optional string
        /// fields that start as "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
