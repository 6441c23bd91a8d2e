/*
 * Declares a protobuf-net response with one optional string under tag 1. Fields with other tags
 * are kept in the extension object.
 */
using com.drarilia.xianxia.protocols;
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PokemonCallResponse")]
  public class PokemonCallResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts as the empty string to match DefaultValue(""). An empty id is omitted on write, and a
    /// missing tag leaves it empty rather than null on read.
    /// </summary>
    private string _id = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
