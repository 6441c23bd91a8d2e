/*
 * Carries two required integers, exp and level, as fields 1 and 2 of a protobuf-net message. Both
 * are written even when zero.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
namespace com.drarilia.xianxia.protocols.proto {
   [global::System.Serializable, pb::ProtoContract(Name=@"FamilyAddExpIndication")]
  public class FamilyAddExpIndication : pb::IExtensible {
    public FamilyAddExpIndication() {}
    
    /// <summary>
    /// Both fields are signed varints, and each varint byte holds seven bits. An exp of 300
    /// therefore takes two bytes after the tag, and a negative value takes ten.
    /// </summary>
    private int _exp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exp {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
