/*
 * Defines the reply with family notice data: an optional notice message and a repeated list of
 * family missions.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyGetNoticeResponse")]
  public class FamilyGetNoticeResponse : global::ProtoBuf.IExtensible
  {
    public FamilyGetNoticeResponse() {}
    
    private FamilyInfoIndication.FamilyNoticeInfo _familyNoticeInfo;
    /// <summary>
    /// The notice stays null when tag 1 is absent, so check it before reading its fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"familyNoticeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FamilyInfoIndication.FamilyNoticeInfo familyNoticeInfo
    {
      get { return _familyNoticeInfo; }
      set { _familyNoticeInfo = value; }
    }
    private readonly global::System.Collections.Generic.List<FamilyInfoIndication.FamilyMission> _familyMissions = new global::System.Collections.Generic.List<FamilyInfoIndication.FamilyMission>();
    /// <summary>
    /// Repeated tag 2. Each mission is its own length-delimited entry, appended to this existing
    /// list on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"familyMissions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FamilyInfoIndication.FamilyMission> familyMissions
    {
      get { return _familyMissions; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
