/*
 * Defines a rank query with a type, a boss id and a starting rank. All three ints are required.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyGetRankRequest")]
  public class FamilyGetRankRequest : global::ProtoBuf.IExtensible
  {
    public FamilyGetRankRequest() {}
    
    private int _type;
    /// <summary>
    /// Because all three tags are required, protobuf-net writes each one even when it is 0. A
    /// startRank of 0 is therefore still sent, as the two bytes 0x18 0x00 for tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _bossId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }
    private int _startRank;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"startRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startRank
    {
      get { return _startRank; }
      set { _startRank = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
