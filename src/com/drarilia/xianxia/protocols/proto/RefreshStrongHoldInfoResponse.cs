/*
 * Defines a protobuf-net message with a string userName, an integer isRobot, a list of
 * GetUserStrongHoldResponse.StrongHoldInfo entries and an integer refreshCount. Every scalar field
 * is optional with a default, and the list writes one sub-message per element.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshStrongHoldInfoResponse")]
  public class RefreshStrongHoldInfoResponse : pb::IExtensible {
    private string _userName = string.Empty;
    /// <summary>
    /// The list is declared second but carries field number 3. The ProtoMember numbers, not
    /// declaration order, decide identity on the wire, so reordering members changes nothing while
    /// renumbering them breaks compatibility.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo> _strongHoldInfo = new global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo>();
    private int _isRobot;
    private int _refreshCount;
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string userName {
      get { return _userName; }
      set { _userName = value; }
    }

    /// <summary>
    /// isRobot is an int, not a bool. Any nonzero value is sent as it is, and 0 is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isRobot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isRobot {
      get { return _isRobot; }
      set { _isRobot = value; }
    }

    [global::ProtoBuf.ProtoMember(3, Name=@"strongHoldInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse.StrongHoldInfo> strongHoldInfo {
      get { return _strongHoldInfo; }
    }

    /// <summary>
    /// A refreshCount of 0 is skipped on write and restored as 0 on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refreshCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refreshCount {
      get { return _refreshCount; }
      set { _refreshCount = value; }
    }
    #region Extensensions
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }

  #endregion

}

#endregion Designer generated code
