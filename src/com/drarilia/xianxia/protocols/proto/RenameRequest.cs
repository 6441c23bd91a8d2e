/*
 * Defines a protobuf-net message with a required string name, a required integer type and two
 * optional integers, fightArrayType and teamId.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RenameRequest")]
  public class RenameRequest : pb::IExtensible {
    /// <summary>
    /// name has no initializer, so it stays null until it is assigned or read.
    /// </summary>
    private string _name;
    private int _type;
    private int _fightArrayType;
    private int _teamId;
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Fields 1 and 2 are required and written on every serialization, even at their defaults.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightArrayType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightArrayType {
      get { return _fightArrayType; }
      set { _fightArrayType = value; }
    }

    /// <summary>
    /// fightArrayType and teamId are written only when nonzero. For example, a teamId of 2 adds
    /// bytes 0x20 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"teamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamId {
      get { return _teamId; }
      set { _teamId = value; }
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
