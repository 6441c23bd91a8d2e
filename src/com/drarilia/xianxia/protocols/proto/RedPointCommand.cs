/*
 * Defines a protobuf-net message with a list of strings named seeEquipOrHeroId and two optional
 * integers, type and param.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedPointCommand")]
  public class RedPointCommand : pb::IExtensible {
    /// <summary>
    /// The string list is readonly and has no setter, so reading appends each field-1 entry in wire
    /// order. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _seeEquipOrHeroId = new global::System.Collections.Generic.List<string>();
    private int _type;
    private int _param;
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"seeEquipOrHeroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> seeEquipOrHeroId {
      get { return _seeEquipOrHeroId; }
    }

    /// <summary>
    /// type and param are skipped when 0. A message with both at 0 and an empty list therefore
    /// serializes to no bytes at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param {
      get { return _param; }
      set { _param = value; }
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
