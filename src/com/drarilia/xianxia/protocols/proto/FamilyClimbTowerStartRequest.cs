/*
 * Defines the request that starts a family climb-tower fight. It carries a required id, an
 * optional team pose and optional enemy details. No property uses tags 2, 3 and 5, so those are
 * not mapped to a property.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyClimbTowerStartRequest")]
  public class FamilyClimbTowerStartRequest : global::ProtoBuf.IExtensible
  {
    public FamilyClimbTowerStartRequest() {}
    
    private int _id;
    /// <summary>
    /// Tag 1 is required, so it is always written, even when it is 0. Its key is the single byte
    /// 0x08.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _teamPoseId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"teamPoseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamPoseId
    {
      get { return _teamPoseId; }
      set { _teamPoseId = value; }
    }
    private StartFightRequest.EnemyInfo _enemyInfo;
    /// <summary>
    /// The field is null unless set. A null value is not written, and when the tag is absent on
    /// read the field stays null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StartFightRequest.EnemyInfo enemyInfo
    {
      get { return _enemyInfo; }
      set { _enemyInfo = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
