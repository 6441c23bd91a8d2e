/*
 * Carries a request pairing a hero id string with an equipment id int. Both fields are required
 * and always written: the string as length-prefixed UTF-8 under field 1 and the int as a varint
 * under field 2.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WearEquipRequest")]
    public class WearEquipRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No initializer, so a new request has a null heroId until it is set.
        /// </summary>
        private string _heroId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }
        private int _equipId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipId
        {
            get { return _equipId; }
            set { _equipId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
