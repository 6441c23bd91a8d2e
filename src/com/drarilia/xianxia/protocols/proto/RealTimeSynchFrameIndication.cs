/*
 * Defines a protobuf-net message whose only content is a list of Frame entries, each pairing an
 * integer index with a list of strings. Frame is nested, so each one is written as a
 * length-delimited sub-message inside field 1 of the outer message. Each level keeps unknown
 * fields in its own extension object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RealTimeSynchFrameIndication")]
  public class RealTimeSynchFrameIndication : pb::IExtensible {
    /// <summary>
    /// The list is readonly and has no setter, so reading appends frames to whatever the list
    /// already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.RealTimeSynchFrameIndication.Frame> _frames = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.RealTimeSynchFrameIndication.Frame>();
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"frames", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.RealTimeSynchFrameIndication.Frame> frames {
      get { return _frames; }
    }

    #region Extensensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion

  #region Nested message types
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Frame")]
    public class Frame : pb::IExtensible {
      private int _index;
      private readonly global::System.Collections.Generic.List<string> _msg = new global::System.Collections.Generic.List<string>();
      /// <summary>
      /// An index of 0 equals the default and is omitted. A frame with index 0 and one whose index
      /// was never set therefore look the same after reading.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int index {
        get { return _index; }
        set { _index = value; }
      }

      /// <summary>
      /// Strings are written in list order, one field-2 entry each. An empty list writes nothing.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<string> msg {
        get { return _msg; }
      }
      #region Extensensions
       	/// <summary>
       	/// Unknown fields found inside a Frame are stored with that Frame, not with the outer
       	/// message.
       	/// </summary>
       	private pb::IExtension extensionObject;

      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
        return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
      #endregion

    }
  #endregion

  }

  #endregion

}

#endregion Designer generated code
