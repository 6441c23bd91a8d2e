/*
 * Returns RecommendFamily entries plus leftTime, nextRank and isFinish at tags 2 to 4. Each entry
 * wraps a BaseFamily message nested in FamilyInfoIndication, with curPop, isApplay and isOnline
 * beside it. nextRank and isFinish here share names and types with the request's rank and
 * isFinish.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyGetRecommendResponse")]
  public class FamilyGetRecommendResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Readonly and never null; each decode appends entries in wire order rather than clearing
    /// earlier ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RecommendFamily> _recommendFamily = new global::System.Collections.Generic.List<RecommendFamily>();
    [global::ProtoBuf.ProtoMember(1, Name=@"recommendFamily", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RecommendFamily> recommendFamily {
      get { return _recommendFamily; }
    }
    /// <summary>
    /// A long varint; 0 is the default and is omitted, so a reader cannot tell a leftTime of 0 from
    /// one that was not sent.
    /// </summary>
    private long _leftTime = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long leftTime {
      get { return _leftTime; }
      set { _leftTime = value; }
    }
    private int _nextRank = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nextRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nextRank {
      get { return _nextRank; }
      set { _nextRank = value; }
    }
    private bool _isFinish = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isFinish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isFinish {
      get { return _isFinish; }
      set { _isFinish = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecommendFamily")]
    public class RecommendFamily : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Starts as null and DefaultValue is null, so an entry without a baseFamily writes no tag 1
      /// and decodes back with this still null; check it before reading through it.
      /// </summary>
      private FamilyInfoIndication.BaseFamily _baseFamily = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"baseFamily", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public FamilyInfoIndication.BaseFamily baseFamily {
        get { return _baseFamily; }
        set { _baseFamily = value; }
      }
      private int _curPop = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curPop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int curPop {
        get { return _curPop; }
        set { _curPop = value; }
      }
      /// <summary>
      /// Only tag number 3 goes on the wire, and the Name string does not affect encoding, so
      /// renaming the property would not change the bytes.
      /// </summary>
      private bool _isApplay = default(bool);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isApplay", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isApplay {
        get { return _isApplay; }
        set { _isApplay = value; }
      }
      /// <summary>
      /// Independent of isApplay; each bool is written only when true.
      /// </summary>
      private bool _isOnline = default(bool);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isOnline", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isOnline {
        get { return _isOnline; }
        set { _isOnline = value; }
      }
      /// <summary>
      /// Entry-level extension object, separate from the response's own, so unknown entry fields
      /// stay attached to the entry they came with.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
