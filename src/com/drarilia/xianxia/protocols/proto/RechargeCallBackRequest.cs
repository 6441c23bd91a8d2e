/*
 * Defines a protobuf-net message with four string fields, sig, data, productId and pOrderId, and
 * an integer type. Every field is optional with a declared default, so any field left at its
 * default is not sent and reads back as that default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RechargeCallBackRequest")]
  public class RechargeCallBackRequest : pb::IExtensible {
    /// <summary>
    /// String fields start as string.Empty, matching their DefaultValue of "". A freshly built
    /// message therefore has no null strings and serializes to an empty payload.
    /// </summary>
    private string _sig = string.Empty;
    private string _data = string.Empty;
    private string _productId = string.Empty;
    private string _pOrderId = string.Empty;
    private int _type;
    private pb::IExtension extensionObject;

    /// <summary>
    /// Setting sig to an empty string cannot be told apart on the wire from never setting it,
    /// because an empty value equals the declared default and is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sig {
      get { return _sig; }
      set { _sig = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string data {
      get { return _data; }
      set { _data = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"productId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string productId {
      get { return _productId; }
      set { _productId = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pOrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string pOrderId {
      get { return _pOrderId; }
      set { _pOrderId = value; }
    }

    /// <summary>
    /// type is a varint. A value of 0 is not written, so a receiver cannot tell an explicit 0 from
    /// a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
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
