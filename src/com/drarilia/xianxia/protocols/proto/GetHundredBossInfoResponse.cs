/*
 * Defines a protobuf-net message holding a repeated list of nested HundredBossInfo records under
 * tag 1 and a repeated list of strings under tag 2. Both lists are readonly and filled by
 * appending during a read. The nested class is a separate contract with two optional int fields
 * and its own store for unknown fields.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetHundredBossInfoResponse")]
  public class GetHundredBossInfoResponse : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<HundredBossInfo> _hundredBossInfo = new global::System.Collections.Generic.List<HundredBossInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"hundredBossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HundredBossInfo> hundredBossInfo {
      get { return _hundredBossInfo; }
    }
    /// <summary>
    /// Each string is written as a separate tag 2 record whose key byte is (2&lt;&lt;3)|2 = 0x12,
    /// followed by its UTF-8 length and bytes. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _passHeroIds = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"passHeroIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> passHeroIds {
      get { return _passHeroIds; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// A nested contract, so it can be serialized on its own as well as inside the parent list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HundredBossInfo")]
    public class HundredBossInfo : global::ProtoBuf.IExtensible {
      private int _bossId = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int bossId {
        get { return _bossId; }
        set { _bossId = value; }
      }
      /// <summary>
      /// When 0, this field is skipped on write, matching its DefaultValue. A record with bossId 3
      /// and bossStatus 0 therefore encodes as just 0x08 0x03.
      /// </summary>
      private int _bossStatus = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int bossStatus {
        get { return _bossStatus; }
        set { _bossStatus = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
