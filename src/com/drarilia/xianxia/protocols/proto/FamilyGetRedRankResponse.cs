/*
 * Returns an int totalScore at tag 1 and a list of FamilyRedRank entries at tag 2. The nested
 * FamilyRedRank declares no fields, so each entry's content lives only in its extension object.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyGetRedRankResponse")]
  public class FamilyGetRedRankResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Has the lower tag, and protobuf-net writes fields in tag order, so totalScore goes out
    /// before the list whenever it is nonzero.
    /// </summary>
    private int _totalScore = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalScore {
      get { return _totalScore; }
      set { _totalScore = value; }
    }
    /// <summary>
    /// Each entry is length-prefixed; an entry with no kept data still adds a tag and a zero
    /// length, so the list count survives a round trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FamilyRedRank> _familyRedRanks = new global::System.Collections.Generic.List<FamilyRedRank>();
    [global::ProtoBuf.ProtoMember(2, Name=@"familyRedRanks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FamilyRedRank> familyRedRanks {
      get { return _familyRedRanks; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyRedRank")]
    public class FamilyRedRank : global::ProtoBuf.IExtensible {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
