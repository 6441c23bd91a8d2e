/*
 * Defines a protobuf-net message that carries one required string, lek, under field 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReconnectResponse")]
  public class ReconnectResponse : pb::IExtensible {
    private string _lek;
    private pb::IExtension extensionObject;

    /// <summary>
    /// Being required, lek is serialized even when empty. It has no initializer, so it starts as
    /// null until assigned or read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"lek", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lek {
      get { return _lek; }
      set { _lek = value; }
    }
    #region Extensensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }

  #endregion

}

#endregion Designer generated code
