/*
 * Defines a protobuf-net response with a string under tag 1 and two ints under tags 2 and 3, all
 * optional. Tags it does not declare are kept in the extension object.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroChangeSkinResponse")]
  public class HeroChangeSkinResponse : global::ProtoBuf.IExtensible {
    private string _heroId = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroId {
      get { return _heroId; }
      set { _heroId = value; }
    }
    private int _upSkinId = default(int);
    /// <summary>
    /// upSkinId and downSkinId are independent of each other; either one left at 0 is omitted from
    /// the payload and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"upSkinId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int upSkinId {
      get { return _upSkinId; }
      set { _upSkinId = value; }
    }
    private int _downSkinId = default(int);
    /// <summary>
    /// The key for tag 3 is 3*8+0 = 24 (0x18), where wire type 0 marks a varint, so downSkinId = 12
    /// encodes as 0x18 0x0C.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"downSkinId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int downSkinId {
      get { return _downSkinId; }
      set { _downSkinId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
