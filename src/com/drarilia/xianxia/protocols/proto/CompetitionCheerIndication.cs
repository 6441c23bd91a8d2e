/*
 * Holds one optional string, tyep, in a protobuf-net message. It starts as string.Empty to match
 * DefaultValue(""), so an unset instance serializes to zero bytes and decodes back to an empty
 * string rather than null.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable]
    [ProtoContract(Name = @"CompetitionCheerIndication")]
    public class CompetitionCheerIndication : IExtensible
    {
        private string _tyep = string.Empty;
        [ProtoMember(1, IsRequired = false, Name = @"tyep", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tyep
        {
            get { return _tyep; }
            set { _tyep = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
