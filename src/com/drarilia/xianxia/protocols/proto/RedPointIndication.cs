/*
 * Defines a protobuf-net message that is a list of RedPointTypeAndIds entries, each holding an
 * integer type, a string id, an integer time and a bool red. All four nested fields are optional
 * with defaults. An entry whose fields are all default is still sent as an empty sub-message and
 * counts as one element of the list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedPointIndication")]
  public class RedPointIndication : pb::IExtensible {
    /// <summary>
    /// The list is readonly with a getter only, so deserialization adds entries to it in wire
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.RedPointIndication.RedPointTypeAndIds> _redPointTypeAndIds = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.RedPointIndication.RedPointTypeAndIds>();
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"redPointTypeAndIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.RedPointIndication.RedPointTypeAndIds> redPointTypeAndIds {
      get { return _redPointTypeAndIds; }
    }
    #region Extensensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion

  #region Nested message types
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedPointTypeAndIds")]
    public class RedPointTypeAndIds : pb::IExtensible {
      private int _type;
      /// <summary>
      /// id starts as string.Empty to match its DefaultValue, so an unset id is neither null nor
      /// sent.
      /// </summary>
      private string _id = string.Empty;
      private int _time;
      private bool _red;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type {
        get { return _type; }
        set { _type = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string id {
        get { return _id; }
        set { _id = value; }
      }

      /// <summary>
      /// time is a varint int. A 0 is omitted, while a negative value would take ten bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int time {
        get { return _time; }
        set { _time = value; }
      }

      /// <summary>
      /// red defaults to false, so only true is written, as tag byte 0x20 followed by byte 1.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"red", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool red {
        get { return _red; }
        set { _red = value; }
      }
      #region Extensensions
       	/// <summary>
       	/// Each entry keeps its own unknown-field storage, separate from the outer message's.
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
