/*
 * Defines a protobuf-net message with one optional integer, cellId.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshMineStrongholdRequest")]
  public class RefreshMineStrongholdRequest : pb::IExtensible {
    private int _cellId;
    private pb::IExtension extensionObject;

    /// <summary>
    /// A cellId of 0 matches the default and is not written, so such a message is zero bytes long.
    /// A cellId of 3 is written as bytes 0x08 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cellId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cellId {
      get { return _cellId; }
      set { _cellId = value; }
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
