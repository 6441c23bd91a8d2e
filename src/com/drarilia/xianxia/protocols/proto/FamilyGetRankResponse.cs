/*
 * Returns a ranking: a list of RankItem rows plus the requester's own rank and hurtValue at the
 * top level. Each RankItem carries eleven optional scalar fields, from rank and name through head,
 * frame, level, uid and serverId. Each field is written only when it differs from its default.
 * hurtValue is a long at both levels; every other numeric field is an int.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyGetRankResponse")]
  public class FamilyGetRankResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Never null; rows are appended as they are decoded, in the order the sender wrote them, and
    /// nothing here sorts them by rank.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RankItem> _rankItems = new global::System.Collections.Generic.List<RankItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"rankItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RankItem> rankItems {
      get { return _rankItems; }
    }
    /// <summary>
    /// A top-level rank of 0 cannot be told apart from an absent field, since 0 is the DefaultValue
    /// and is not serialized.
    /// </summary>
    private int _rank = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// A long with TwosComplement is a plain 64-bit varint, so a value above int range such as
    /// 3000000000 encodes without overflow, in five bytes.
    /// </summary>
    private long _hurtValue = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hurtValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long hurtValue {
      get { return _hurtValue; }
      set { _hurtValue = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankItem")]
    public class RankItem : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Row rank uses the same tag 1 as the outer rank, but tags are scoped to each message, so
      /// the two never clash.
      /// </summary>
      private int _rank = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int rank {
        get { return _rank; }
        set { _rank = value; }
      }
      /// <summary>
      /// Starts as the empty string, which matches DefaultValue, so a row with no name is not null
      /// and an empty name is not written.
      /// </summary>
      private string _name = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name {
        get { return _name; }
        set { _name = value; }
      }
      /// <summary>
      /// Bool fields are varints 0 or 1. False is the default and is omitted, so only rows flagged
      /// true carry tag 3.
      /// </summary>
      private bool _isSelf = default(bool);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isSelf", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isSelf {
        get { return _isSelf; }
        set { _isSelf = value; }
      }
      private int _position = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int position {
        get { return _position; }
        set { _position = value; }
      }
      private long _hurtValue = default(long);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hurtValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long hurtValue {
        get { return _hurtValue; }
        set { _hurtValue = value; }
      }
      /// <summary>
      /// Like isSelf, this is written only when true; a decoded row without tag 6 reads as false.
      /// </summary>
      private bool _isKiller = default(bool);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isKiller", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isKiller {
        get { return _isKiller; }
        set { _isKiller = value; }
      }
      private int _head = default(int);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int head {
        get { return _head; }
        set { _head = value; }
      }
      private int _frame = default(int);
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"frame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int frame {
        get { return _frame; }
        set { _frame = value; }
      }
      private int _level = default(int);
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int level {
        get { return _level; }
        set { _level = value; }
      }
      /// <summary>
      /// A 32-bit int; a negative uid would encode as a ten-byte varint because TwosComplement
      /// sign-extends to 64 bits.
      /// </summary>
      private int _uid = default(int);
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int uid {
        get { return _uid; }
        set { _uid = value; }
      }
      private int _serverId = default(int);
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int serverId {
        get { return _serverId; }
        set { _serverId = value; }
      }
      /// <summary>
      /// Per-row extension storage keeps any tags other than 1 to 11 that arrive with a row, and
      /// writes them back if the row is serialized again.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
