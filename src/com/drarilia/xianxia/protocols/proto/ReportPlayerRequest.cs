/*
 * Defines a protobuf-net message with a required integer reportUserId, a list of integers typeId
 * and a required string content.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReportPlayerRequest")]
  public class ReportPlayerRequest : pb::IExtensible {
    private int _reportUserId;
    private readonly global::System.Collections.Generic.List<int> _typeId = new global::System.Collections.Generic.List<int>();
    private string _content;
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reportUserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reportUserId {
      get { return _reportUserId; }
      set { _reportUserId = value; }
    }

    /// <summary>
    /// The list is not marked packed, so each value is written as its own field-2 varint; ids 1 and
    /// 2 produce bytes 0x10 0x01 0x10 0x02. Reading appends to the existing list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"typeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> typeId {
      get { return _typeId; }
    }

    /// <summary>
    /// content has no initializer, so it is null until it is assigned or read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content {
      get { return _content; }
      set { _content = value; }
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
