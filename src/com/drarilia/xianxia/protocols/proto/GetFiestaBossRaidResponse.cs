/*
 * Defines a protobuf-net contract whose outer class declares no fields, plus a nested BossRaidInfo
 * contract with ten optional scalar fields tagged 1 to 10. BossRaidInfo mixes int, long, string
 * and bool members, and its long fields are encoded as plain varints just like the ints. Because
 * the outer class declares no members, decoding it keeps every received field only in its
 * extension object.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetFiestaBossRaidResponse")]
  public class GetFiestaBossRaidResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// GetExtensionObject creates this store on demand. Since this class declares no members, every
    /// field it receives is kept here and written back out when the object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossRaidInfo")]
    public class BossRaidInfo : global::ProtoBuf.IExtensible {
      private int _belongToId = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"belongToId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int belongToId {
        get { return _belongToId; }
        set { _belongToId = value; }
      }
      private int _id = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// bossId is a string under tag 3, unlike the int id under tag 2. A missing bossId reads back
      /// as "".
      /// </summary>
      private string _bossId = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string bossId {
        get { return _bossId; }
        set { _bossId = value; }
      }
      /// <summary>
      /// The field is a long, so values beyond int range, such as 3,000,000,000, fit.
      /// TwosComplement writes it as a varint of up to ten bytes, and a value of 0 is not written.
      /// </summary>
      private long _curTotalHurtVal = default(long);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curTotalHurtVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long curTotalHurtVal {
        get { return _curTotalHurtVal; }
        set { _curTotalHurtVal = value; }
      }
      private string _belongToName = "";
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"belongToName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string belongToName {
        get { return _belongToName; }
        set { _belongToName = value; }
      }
      private int _joinNum = default(int);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"joinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int joinNum {
        get { return _joinNum; }
        set { _joinNum = value; }
      }
      /// <summary>
      /// state is a plain int here, not an enum, so protobuf-net accepts any number the sender
      /// writes without the member check that enum fields get.
      /// </summary>
      private int _state = default(int);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int state {
        get { return _state; }
        set { _state = value; }
      }
      private long _bloodVal = default(long);
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bloodVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long bloodVal {
        get { return _bloodVal; }
        set { _bloodVal = value; }
      }
      /// <summary>
      /// existCountDown is a long that defaults to 0. A value of 0 is omitted and a missing tag 9
      /// reads back as 0, so the two cannot be told apart.
      /// </summary>
      private long _existCountDown = default(long);
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"existCountDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long existCountDown {
        get { return _existCountDown; }
        set { _existCountDown = value; }
      }
      /// <summary>
      /// A false isJoin is the default and is not sent; true is written as a single varint byte 1.
      /// </summary>
      private bool _isJoin = default(bool);
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isJoin {
        get { return _isJoin; }
        set { _isJoin = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
