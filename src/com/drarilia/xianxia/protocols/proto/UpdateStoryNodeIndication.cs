/*
 * Declares a message of three required integers, storyId, startId and endId, at tags 1 to 3.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpdateStoryNodeIndication")]
  public partial class UpdateStoryNodeIndication : global::ProtoBuf.IExtensible
  {
    public UpdateStoryNodeIndication() {}
    
    /// <summary>
    /// Required, so 0 is written explicitly instead of being skipped.
    /// </summary>
    private int _storyId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"storyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int storyId
    {
      get { return _storyId; }
      set { _storyId = value; }
    }
    /// <summary>
    /// startId and endId are stored independently; nothing here checks how they relate to each
    /// other or to storyId.
    /// </summary>
    private int _startId;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"startId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int startId
    {
      get { return _startId; }
      set { _startId = value; }
    }
    /// <summary>
    /// Tag 3, varint-encoded like the other two.
    /// </summary>
    private int _endId;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"endId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endId
    {
      get { return _endId; }
      set { _endId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
