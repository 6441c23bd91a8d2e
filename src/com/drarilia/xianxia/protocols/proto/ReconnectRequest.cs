/*
 * Defines a protobuf-net message with one optional 64-bit integer, requestTime, stored under field
 * number 19.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace com.drarilia.xianxia.protocols.proto {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReconnectRequest")]
  public class ReconnectRequest : pb::IExtensible {
    private long _requestTime;
    private pb::IExtension extensionObject;

    /// <summary>
    /// Field 19 needs a two-byte tag: (19 &lt;&lt; 3) | 0 is 152, which is above 127, so the tag is
    /// written as bytes 0x98 0x01. A requestTime of 0 is skipped entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"requestTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long requestTime {
      get { return _requestTime; }
      set { _requestTime = value; }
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
