/*
 * Defines a donation notice with three optional ints: donation, donationAllCount and bossId. Each
 * one is omitted on the wire while it holds 0.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyDonationIndication")]
  public class FamilyDonationIndication : global::ProtoBuf.IExtensible
  {
    public FamilyDonationIndication() {}
    
    private int _donation;
    /// <summary>
    /// The tag numbers here differ from FamilyDonationResponse: donationAllCount is tag 2 here but
    /// tag 4 there. The two messages cannot be read as each other, even though they share field
    /// names.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"donation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int donation
    {
      get { return _donation; }
      set { _donation = value; }
    }
    private int _donationAllCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"donationAllCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int donationAllCount
    {
      get { return _donationAllCount; }
      set { _donationAllCount = value; }
    }
    private int _bossId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
