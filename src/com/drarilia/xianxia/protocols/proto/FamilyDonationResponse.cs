/*
 * Defines the reply to a donation, with four optional ints. Because every field is optional with a
 * default of 0, a reply with all zeros serializes to an empty body.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyDonationResponse")]
  public class FamilyDonationResponse : global::ProtoBuf.IExtensible
  {
    public FamilyDonationResponse() {}
    
    private int _donation;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"donation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int donation
    {
      get { return _donation; }
      set { _donation = value; }
    }
    private int _donationCount;
    /// <summary>
    /// Tag 2 holds donationCount here, while in FamilyDonationIndication tag 2 is donationAllCount.
    /// Copy between the two by property name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"donationCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int donationCount
    {
      get { return _donationCount; }
      set { _donationCount = value; }
    }
    private int _bossId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }
    private int _donationAllCount;
    /// <summary>
    /// Tag 4 is read as 0 when the sender leaves it out, so a total of 0 and a missing total look
    /// the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"donationAllCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int donationAllCount
    {
      get { return _donationAllCount; }
      set { _donationAllCount = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
