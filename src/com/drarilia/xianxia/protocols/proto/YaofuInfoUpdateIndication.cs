/*
 * protobuf-net contract for a message holding a repeated list of Yaofu entries. Each entry carries
 * six required fields: a string id and the ints templateId, level, exp, star and rebirth, on wire
 * tags 1 to 6. The ints use TwosComplement, which is plain varint encoding, so a negative value
 * takes ten bytes. Each class implements IExtensible so that fields it does not define are kept in
 * its extensionObject.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"YaofuInfoUpdateIndication")]
  public class YaofuInfoUpdateIndication : global::ProtoBuf.IExtensible {
    public YaofuInfoUpdateIndication() {}
    
    /// <summary>
    /// Created empty and exposed without a setter, so deserialized entries are appended and an
    /// empty message leaves an empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<YaofuInfoUpdateIndication.Yaofu> _yaofu = new global::System.Collections.Generic.List<YaofuInfoUpdateIndication.Yaofu>();
    [global::ProtoBuf.ProtoMember(1, Name=@"yaofu", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<YaofuInfoUpdateIndication.Yaofu> yaofu {
      get { return _yaofu; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net keeps unknown fields here; with createIfMissing false it returns the stored
    /// object, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Yaofu")]
    public class Yaofu : global::ProtoBuf.IExtensible {
      public Yaofu() {}
      
      private string _id;
      /// <summary>
      /// IsRequired makes protobuf-net write the field even when it holds the default value; the
      /// tag numbers must match the other side exactly.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string id {
        get { return _id; }
        set { _id = value; }
      }
      private int _templateId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int templateId {
        get { return _templateId; }
        set { _templateId = value; }
      }
      private int _level;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level {
        get { return _level; }
        set { _level = value; }
      }
      private int _exp;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int exp {
        get { return _exp; }
        set { _exp = value; }
      }
      private int _star;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int star {
        get { return _star; }
        set { _star = value; }
      }
      private int _rebirth;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"rebirth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rebirth {
        get { return _rebirth; }
        set { _rebirth = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
