/*
 * Carries the required heroId and equipId, as EquipStrengthenRequest does, plus a repeated int
 * list named locked at tag 3.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipStrengthenResetRequest")]
  public partial class EquipStrengthenResetRequest : global::ProtoBuf.IExtensible {
    private string _heroId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string heroId
    {
      get { return _heroId; }
      set { _heroId = value; }
    }
    private int _equipId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipId
    {
      get { return _equipId; }
      set { _equipId = value; }
    }
    /// <summary>
    /// The list has no IsPacked setting, so each value gets its own tag-3 key. The values 1, 2 and
    /// 5 encode in hex as 18 01 18 02 18 05, six bytes, where 0x18 is (3 &lt;&lt; 3) | 0.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _locked = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"locked", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> locked
    {
      get { return _locked; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
