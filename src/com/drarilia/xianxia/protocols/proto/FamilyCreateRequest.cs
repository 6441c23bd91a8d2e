/*
 * Defines the request to create a family. It has three required fields: a name, an icon and a
 * frame.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FamilyCreateRequest")]
  public class FamilyCreateRequest : global::ProtoBuf.IExtensible
  {
    public FamilyCreateRequest() {}
    
    private string _name;
    /// <summary>
    /// The name has no initializer, so it starts as null, unlike the string fields in the other
    /// messages that start empty. The int tags 2 and 3 are required, so protobuf-net writes them
    /// even when they are 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _icon;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private int _frame;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"frame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int frame
    {
      get { return _frame; }
      set { _frame = value; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
