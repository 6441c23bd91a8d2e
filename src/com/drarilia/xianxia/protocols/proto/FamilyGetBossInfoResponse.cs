/*
 * Defines the reply with family boss data: a repeated list of boss entries, plus three optional
 * ints for the fight count, the left time and a boss id. Each int reads as 0 when absent.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyGetBossInfoResponse")]
  public class FamilyGetBossInfoResponse : global::ProtoBuf.IExtensible
  {
    public FamilyGetBossInfoResponse() {}
    
    private readonly global::System.Collections.Generic.List<FamilyInfoIndication.FamilyBossInfo> _familyBossInfos = new global::System.Collections.Generic.List<FamilyInfoIndication.FamilyBossInfo>();
    /// <summary>
    /// Repeated tag 1. Entries are appended in stream order to this existing list, which is never
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"familyBossInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FamilyInfoIndication.FamilyBossInfo> familyBossInfos
    {
      get { return _familyBossInfos; }
    }

    private int _canFightCount;
    /// <summary>
    /// Tags 2, 3 and 4 are optional, with a default of 0. A value of 0 is not sent, so a reader
    /// that gets 0 for canFightCount cannot tell whether the server sent 0 or left the field out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"canFightCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int canFightCount
    {
      get { return _canFightCount; }
      set { _canFightCount = value; }
    }
    private int _leftTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leftTime
    {
      get { return _leftTime; }
      set { _leftTime = value; }
    }
    private int _familyBossId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"familyBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int familyBossId
    {
      get { return _familyBossId; }
      set { _familyBossId = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
