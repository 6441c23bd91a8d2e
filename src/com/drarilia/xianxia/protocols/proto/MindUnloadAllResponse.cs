/*
 * Reply message listing mind identifiers as repeated strings under tag 1, plus an optional hero
 * identifier under tag 2.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MindUnloadAllResponse")]
    public class MindUnloadAllResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Read-only reference that the serializer fills in place, so callers add or clear items
        /// rather than replace the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _mindIds = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(1, Name = @"mindIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> mindIds
        {
            get { return _mindIds; }
        }

        private string _heroId = "";
        /// <summary>
        /// Optional with a DefaultValue of "": a heroId of "" is left off the wire, and a reader
        /// that gets no tag 2 keeps the initial "" rather than null.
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
