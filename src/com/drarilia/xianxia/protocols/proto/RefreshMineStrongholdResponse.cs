/*
 * Defines a protobuf-net message with two optional integers, strongHoldId and cellId.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshMineStrongholdResponse")]
  public class RefreshMineStrongholdResponse : pb::IExtensible {
    private int _strongHoldId;
    private int _cellId;
    private pb::IExtension extensionObject;

    /// <summary>
    /// strongHoldId is field 1, so a value of 7 is written as 0x08 0x07, and 0 is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"strongHoldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int strongHoldId {
      get { return _strongHoldId; }
      set { _strongHoldId = value; }
    }

    /// <summary>
    /// cellId is field 2 here, unlike field 1 in RefreshMineStrongholdRequest, so 3 is written as
    /// 0x10 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cellId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
