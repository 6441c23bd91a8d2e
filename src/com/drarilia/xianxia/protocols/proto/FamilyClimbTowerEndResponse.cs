/*
 * Defines the reply to a family climb-tower end, which carries rewards, counters and updated boss
 * entries. Every scalar is optional with a default of 0. Every list is repeated and read-only, so
 * it is filled in place. No property uses tags 1 or 2.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyClimbTowerEndResponse")]
  public class FamilyClimbTowerEndResponse : global::ProtoBuf.IExtensible
  {
    public FamilyClimbTowerEndResponse() {}
    
    /// <summary>
    /// Repeated tag 3. On read, protobuf-net appends entries to this existing list instead of
    /// replacing it, so reusing an instance for a second read would mix the old entries with the
    /// new ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Item> _items = new global::System.Collections.Generic.List<BagUpdateIndication.Item>();
    [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Item> items
    {
      get { return _items; }
    }

    /// <summary>
    /// A value of 0 is never written, and a missing tag reads back as 0. The same holds for
    /// leftTime, canFightCount and nextId, so 0 is also what an old or partial sender produces.
    /// </summary>
    private int _isKiller;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isKiller", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isKiller
    {
      get { return _isKiller; }
      set { _isKiller = value; }
    }
    /// <summary>
    /// Repeated tag 5 has the same element type as the Minds list in FamilyDispatchResponse but a
    /// different tag number there, so the two messages are not interchangeable on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BagUpdateIndication.Mind> _mind = new global::System.Collections.Generic.List<BagUpdateIndication.Mind>();
    [global::ProtoBuf.ProtoMember(5, Name=@"mind", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BagUpdateIndication.Mind> mind
    {
      get { return _mind; }
    }

    private int _leftTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leftTime
    {
      get { return _leftTime; }
      set { _leftTime = value; }
    }
    private int _canFightCount;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"canFightCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int canFightCount
    {
      get { return _canFightCount; }
      set { _canFightCount = value; }
    }
    private int _nextId;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nextId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nextId
    {
      get { return _nextId; }
      set { _nextId = value; }
    }
    private readonly global::System.Collections.Generic.List<FamilyInfoIndication.FamilyBossInfo> _familyBossInfos = new global::System.Collections.Generic.List<FamilyInfoIndication.FamilyBossInfo>();
    [global::ProtoBuf.ProtoMember(9, Name=@"familyBossInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FamilyInfoIndication.FamilyBossInfo> familyBossInfos
    {
      get { return _familyBossInfos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
