/*
 * Defines a protobuf-net message holding a single required string, lek.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReconnectChatResponse")]
  public class ReconnectChatResponse : pb::IExtensible {
    private string _lek;
    private pb::IExtension extensionObject;

    /// <summary>
    /// Because lek is required, it is written even when it holds an empty string. The backing field
    /// has no initializer, so it stays null until it is set or read.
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
