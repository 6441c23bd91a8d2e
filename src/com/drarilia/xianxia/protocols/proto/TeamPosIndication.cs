/*
 * Defines a message with two repeated lists: TeamPosMap entries at field 1 and FightTeamMap
 * entries at field 2, both types nested here. A TeamPosMap groups, under an optional integer type,
 * a list of TeamPosInfo records and a list of TeamPosNameInfo records. TeamPosInfo ties a
 * teamPosId and an optional pokemonId to a list of StartFightRequest.TeamPos, and TeamPosNameInfo
 * ties a teamPosId to a name string. FightTeamMap pairs a teamPosType with a teamPosId. Every
 * scalar member here is optional with a default of 0 or an empty string, so those values never
 * reach the wire.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamPosIndication")]
  public class TeamPosIndication : global::ProtoBuf.IExtensible
  {
    public TeamPosIndication() {}
    
    /// <summary>
    /// This is the outer list for field 1. Because it is readonly, deserialization appends
    /// TeamPosMap items to this instance in the order their records appear.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TeamPosIndication.TeamPosMap> _teamPoseMap = new global::System.Collections.Generic.List<TeamPosIndication.TeamPosMap>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"teamPoseMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TeamPosIndication.TeamPosMap> teamPoseMap
    {
      get { return _teamPoseMap; }
    }
  
    /// <summary>
    /// This is the outer list for field 2. Two FightTeamMap entries produce two separate
    /// length-prefixed field-2 records.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TeamPosIndication.FightTeamMap> _fightTeamMap = new global::System.Collections.Generic.List<TeamPosIndication.FightTeamMap>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"fightTeamMap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TeamPosIndication.FightTeamMap> fightTeamMap
    {
      get { return _fightTeamMap; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// This type holds one group of positions. Nothing in it links entries of teamPosInfos to
    /// entries of teamPosNameInfo except the teamPosId each one carries, since the two are separate
    /// lists.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamPosMap")]
    public class TeamPosMap : global::ProtoBuf.IExtensible
    {
      public TeamPosMap() {}
      
      private int _type = default(int);
      /// <summary>
      /// This field is optional with a default of 0, so a type of 0 is omitted and reads back as 0.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
      
      private readonly global::System.Collections.Generic.List<TeamPosIndication.TeamPosInfo> _teamPosInfos = new global::System.Collections.Generic.List<TeamPosIndication.TeamPosInfo>();
      [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"teamPosInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<TeamPosIndication.TeamPosInfo> teamPosInfos
      {
        get { return _teamPosInfos; }
      }
    
      
      private readonly global::System.Collections.Generic.List<TeamPosIndication.TeamPosNameInfo> _teamPosNameInfo = new global::System.Collections.Generic.List<TeamPosIndication.TeamPosNameInfo>();
      /// <summary>
      /// Field numbers jump from 2 to 4. Data under field 3 is not mapped to any property and is
      /// kept in this type's extension object.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"teamPosNameInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<TeamPosIndication.TeamPosNameInfo> teamPosNameInfo
      {
        get { return _teamPosNameInfo; }
      }
    
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds one position set: its id, the TeamPos entries it contains and an optional pokemonId.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamPosInfo")]
    public class TeamPosInfo : global::ProtoBuf.IExtensible
    {
      public TeamPosInfo() {}
      
      private int _teamPosId = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"teamPosId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int teamPosId
      {
        get { return _teamPosId; }
        set { _teamPosId = value; }
      }
      
      /// <summary>
      /// This is a nested repeated list inside each TeamPosInfo. An info whose id and pokemonId are
      /// 0 and whose list is empty has an empty body, but it still appears in the parent list as a
      /// record with a zero length.
      /// </summary>
      private readonly global::System.Collections.Generic.List<StartFightRequest.TeamPos> _teamPoses = new global::System.Collections.Generic.List<StartFightRequest.TeamPos>();
      [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"teamPoses", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<StartFightRequest.TeamPos> teamPoses
      {
        get { return _teamPoses; }
      }
    
      private int _pokemonId = default(int);
      /// <summary>
      /// A pokemonId of 0 is not written. A value of 25 is sent as bytes 18 19.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"pokemonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int pokemonId
      {
        get { return _pokemonId; }
        set { _pokemonId = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs a teamPosId with a teamPosName string. Both members are optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamPosNameInfo")]
    public class TeamPosNameInfo : global::ProtoBuf.IExtensible
    {
      public TeamPosNameInfo() {}
      
      private int _teamPosId = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"teamPosId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int teamPosId
      {
        get { return _teamPosId; }
        set { _teamPosId = value; }
      }
      private string _teamPosName = "";
      /// <summary>
      /// The name defaults to empty and is skipped when empty, so a blank name and a missing field
      /// 2 read back the same.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"teamPosName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string teamPosName
      {
        get { return _teamPosName; }
        set { _teamPosName = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Maps a teamPosType to a teamPosId. With both at 0, the entry body is empty, and the parent
    /// writes only its field-2 key 12 and a zero length.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FightTeamMap")]
    public class FightTeamMap : global::ProtoBuf.IExtensible
    {
      public FightTeamMap() {}
      
      private int _teamPosType = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"teamPosType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int teamPosType
      {
        get { return _teamPosType; }
        set { _teamPosType = value; }
      }
      private int _teamPosId = default(int);
      /// <summary>
      /// When non-zero, this is written as key byte 10 plus a varint, so a teamPosId of 3 becomes
      /// 10 03.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"teamPosId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int teamPosId
      {
        get { return _teamPosId; }
        set { _teamPosId = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
