/*
 * Holds three optional fields, equipIds, heroId and postion, as fields 1 to 3 of a protobuf-net
 * message contract. Each field starts at its type's empty value, and a value equal to its
 * DefaultValue is left off the wire. A receiver therefore cannot tell a field that was never set
 * from one set to an empty string or zero.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
   [global::System.Serializable, pb::ProtoContract(Name=@"EquipUnsnatchResponse")]
  public class EquipUnsnatchResponse : pb::IExtensible {
    public EquipUnsnatchResponse() {}
    
    private string _equipIds = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string equipIds {
      get { return _equipIds; }
      set { _equipIds = value; }
    }
    private string _heroId = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string heroId {
      get { return _heroId; }
      set { _heroId = value; }
    }
    /// <summary>
    /// postion is encoded as a signed varint. Because its default is zero, a zero is never written,
    /// and a negative value takes ten bytes after the tag.
    /// </summary>
    private int _postion;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"postion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int postion {
      get { return _postion; }
      set { _postion = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
