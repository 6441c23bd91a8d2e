/*
 * Defines a one-field message whose required integer sessonId protobuf-net writes as field 1.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamAttackSessonChangeIndication")]
  public class TeamAttackSessonChangeIndication : global::ProtoBuf.IExtensible
  {
    public TeamAttackSessonChangeIndication() {}
    
    /// <summary>
    /// Because the field is required, a value of 0 is still written, as bytes 08 00. A value of 128
    /// is written as 08 80 01.
    /// </summary>
    private int _sessonId = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sessonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sessonId
    {
      get { return _sessonId; }
      set { _sessonId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
