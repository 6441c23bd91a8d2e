/*
 * Message holding four optional sign-in values: mounth, isSign, signTimes and days. Each is left
 * out on write when it equals its default of zero or false, and SignInfoGetResponse nests it as
 * its signInfo field.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignInfoGetIndication")]
  public class SignInfoGetIndication : global::ProtoBuf.IExtensible {
    private int _mounth;
    private bool _isSign;
    private int _signTimes;
    private int _days;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mounth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mounth
    {
      get { return _mounth; }
      set { _mounth = value; }
    }
    /// <summary>
    /// A bool with DataFormat.Default is written as a one-byte varint. Because false is the default
    /// it is skipped, so false and a missing field read the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isSign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isSign
    {
      get { return _isSign; }
      set { _isSign = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"signTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int signTimes
    {
      get { return _signTimes; }
      set { _signTimes = value; }
    }
    /// <summary>
    /// As with the other fields, a zero here is not sent, so a reader sees zero both for a real
    /// zero and for an unset field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int days
    {
      get { return _days; }
      set { _days = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
