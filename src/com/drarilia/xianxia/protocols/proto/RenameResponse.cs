/*
 * Defines a protobuf-net message with one required integer, resultType.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RenameResponse")]
  public class RenameResponse : pb::IExtensible {
    private int _resultType;
    private pb::IExtension extensionObject;

    /// <summary>
    /// Because resultType is required, a 0 is still sent, as bytes 0x08 0x00, rather than left off
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resultType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resultType {
      get { return _resultType; }
      set { _resultType = value; }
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
