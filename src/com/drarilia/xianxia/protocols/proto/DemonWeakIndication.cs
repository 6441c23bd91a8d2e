/*
 * Delivers a repeated list of DemonWeakMsg entries, each an id and a duration stored as optional
 * varint ints. The outer message only owns the list. Each nested entry has its own extension
 * object, so unknown fields are kept per entry.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DemonWeakIndication")]
  public class DemonWeakIndication : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Never null, and protobuf-net appends decoded entries to it, so reusing one instance for a
    /// second decode accumulates both batches.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DemonWeakMsg> _demonWeakMsgList = new global::System.Collections.Generic.List<DemonWeakMsg>();
    [global::ProtoBuf.ProtoMember(1, Name=@"demonWeakMsgList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DemonWeakMsg> demonWeakMsgList {
      get { return _demonWeakMsgList; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DemonWeakMsg")]
    public class DemonWeakMsg : global::ProtoBuf.IExtensible {
      /// <summary>
      /// An id of 0 equals the DefaultValue and is skipped when writing, so a reader sees 0 whether
      /// it was sent or not.
      /// </summary>
      private int _id = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// TwosComplement is a plain varint, so a negative duration costs ten bytes on the wire while
      /// a small positive one takes one or two.
      /// </summary>
      private int _duration = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int duration {
        get { return _duration; }
        set { _duration = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
