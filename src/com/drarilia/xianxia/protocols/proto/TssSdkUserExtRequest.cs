/*
 * Carries one opaque byte payload as a protocol buffers message. The class has no logic of its
 * own: it maps the payload to tag 1 and keeps unknown fields so they survive a read and write
 * round trip.
 */
namespace com.drarilia.xianxia.protocols.proto
{
  using global::System;
  using global::System.Collections.Generic;
    
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TssSdkUserExtRequest")]
  public partial class TssSdkUserExtRequest : global::ProtoBuf.IExtensible
  {
    public TssSdkUserExtRequest() {}
    
    /// <summary>
    /// Marked required, so the serializer writes the bytes as a length-delimited field even when
    /// the array is empty, instead of skipping it.
    /// </summary>
    private byte[] _data;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
