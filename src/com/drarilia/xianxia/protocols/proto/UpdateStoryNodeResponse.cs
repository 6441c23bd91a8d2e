/*
 * Returns an optional NextStoryNode message holding the same three ids as
 * UpdateStoryNodeIndication, but here every inner field is optional and defaults to 0. When there
 * is no next node, the outer field stays null and nothing is written for tag 1. The outer message
 * and the nested one each keep their own store of unknown fields.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpdateStoryNodeResponse")]
  public partial class UpdateStoryNodeResponse : global::ProtoBuf.IExtensible
  {
    public UpdateStoryNodeResponse() {}
    
    /// <summary>
    /// Null unless set or received. A NextStoryNode that is present but empty is still written as a
    /// zero-length tag-1 field, so the receiver can tell it apart from null.
    /// </summary>
    private global::com.drarilia.xianxia.protocols.proto.UpdateStoryNodeResponse.NextStoryNode _nextStoryNode = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"nextStoryNode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public global::com.drarilia.xianxia.protocols.proto.UpdateStoryNodeResponse.NextStoryNode nextStoryNode
    {
      get { return _nextStoryNode; }
      set { _nextStoryNode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"NextStoryNode")]
    public partial class NextStoryNode : global::ProtoBuf.IExtensible
    {
      public NextStoryNode() {}
      
      /// <summary>
      /// Zeros are not sent for storyId, startId or endId, so a decoded NextStoryNode with all
      /// zeros may have come from an empty payload.
      /// </summary>
      private int _storyId = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"storyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int storyId
      {
        get { return _storyId; }
        set { _storyId = value; }
      }
      private int _startId = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"startId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
      public int startId
      {
        get { return _startId; }
        set { _startId = value; }
      }
      private int _endId = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"endId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(default(int))]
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
  
}
