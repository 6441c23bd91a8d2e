/*
 * Defines a one-field message carrying a required integer, time, as field 1.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TimeUpdateIndication")]
  public class TimeUpdateIndication : global::ProtoBuf.IExtensible
  {
    public TimeUpdateIndication() {}
    
    private int _time = default(int);
    /// <summary>
    /// Because the field is required, time is written even at 0. As a plain varint, a value near
    /// the int maximum takes five bytes and a negative one takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
