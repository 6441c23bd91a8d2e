/*
 * Declares a request message made of three required 32-bit integers at tags 1 to 3, with no logic
 * beyond property storage.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TurntableRandomRequest")]
  public partial class TurntableRandomRequest : global::ProtoBuf.IExtensible
  {
    public TurntableRandomRequest() {}
    
    /// <summary>
    /// All three fields are required, so a zero value is still written rather than omitted. With
    /// TwosComplement each value is a plain varint, and a negative number takes ten bytes on the
    /// wire.
    /// </summary>
    private int _activityId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activityId
    {
      get { return _activityId; }
      set { _activityId = value; }
    }
    /// <summary>
    /// Tag 2, with the same encoding and required rule as activityId.
    /// </summary>
    private int _num;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    /// <summary>
    /// Tag 3, encoded the same way.
    /// </summary>
    private int _type;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
