/*
 * Defines a protobuf-net message combining a repeated list of nested BossInfoList records under
 * tag 1 with a single optional int under tag 2. Despite its plural name, BossInfoList is one
 * record holding an int and a long. Each class keeps an extension store for unknown fields.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetPersonBossInfoResponse")]
  public class GetPersonBossInfoResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Readonly and filled by appending. Each element is written as its own length-delimited record
    /// under tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BossInfoList> _bossInfoList = new global::System.Collections.Generic.List<BossInfoList>();
    [global::ProtoBuf.ProtoMember(1, Name=@"bossInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BossInfoList> bossInfoList {
      get { return _bossInfoList; }
    }
    /// <summary>
    /// A scalar beside the list. If it is 0, it is omitted, so a response with an empty list and a
    /// value of 0 serializes to zero bytes.
    /// </summary>
    private int _nowClearanceNumber = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nowClearanceNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nowClearanceNumber {
      get { return _nowClearanceNumber; }
      set { _nowClearanceNumber = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Each record's fields are optional. A record with both fields at 0 is written as a tag and a
    /// length of 0, with no body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossInfoList")]
    public class BossInfoList : global::ProtoBuf.IExtensible {
      private int _fightId = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int fightId {
        get { return _fightId; }
        set { _fightId = value; }
      }
      /// <summary>
      /// A long, so values above int.MaxValue fit. For example, 5000000000 encodes as a five-byte
      /// varint after the 0x10 key.
      /// </summary>
      private long _bossOverPlusHp = default(long);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossOverPlusHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long bossOverPlusHp {
        get { return _bossOverPlusHp; }
        set { _bossOverPlusHp = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
