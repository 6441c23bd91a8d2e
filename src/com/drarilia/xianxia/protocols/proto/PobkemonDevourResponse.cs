/*
 * Declares a three-member protobuf-net message with tags 1, 2 and 3. All three are required ints,
 * so each is written on every serialization even when zero, and unknown tags go to the extension
 * object.
 */
using com.drarilia.xianxia.protocols;
using System;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PobkemonDevourResponse")]
  public class PobkemonDevourResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing fields start at 0, and the setters accept any value. A negative value is encoded by
    /// TwosComplement in ten bytes.
    /// </summary>
    private int _tempId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tempId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tempId
    {
      get { return _tempId; }
      set { _tempId = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _exp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
