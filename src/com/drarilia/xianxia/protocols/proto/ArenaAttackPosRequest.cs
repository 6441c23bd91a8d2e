/*
 * ArenaAttackPosRequest lists StartFightRequest.TeamPos entries at tag 1, then three optional ints
 * (type, teamPosId, pokemonId) at tags 2 to 4 and a string roomId at tag 5.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaAttackPosRequest")]
  public class ArenaAttackPosRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Read-only list: each TeamPos is written as its own length-delimited tag-1 record, and
    /// decoding appends to this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _teamPoses = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
    [global::ProtoBuf.ProtoMember(1, Name=@"teamPoses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StartFightRequest.TeamPos> teamPoses {
      get { return _teamPoses; }
    }
    private int _type = default(int);
    /// <summary>
    /// All three int fields follow one rule: 0 equals DefaultValue and is omitted, so a receiver
    /// cannot tell 0 from absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    private int _teamPosId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"teamPosId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamPosId {
      get { return _teamPosId; }
      set { _teamPosId = value; }
    }
    /// <summary>
    /// pokemonId 3 encodes as key 0x20 followed by 0x03; a negative value takes ten bytes under
    /// TwosComplement.
    /// </summary>
    private int _pokemonId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pokemonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pokemonId {
      get { return _pokemonId; }
      set { _pokemonId = value; }
    }
    /// <summary>
    /// roomId defaults to the empty string, which is not written either.
    /// </summary>
    private string _roomId = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
