/*
 * Defines a message with three required integers, hasPassWord, hasLevleLimit and teamId at fields
 * 1, 2 and 8, and optional enterMinLevel, enterMaxLevel, score, name and level at fields 3 to 7.
 * protobuf-net always writes the required members. It skips an optional member whose value matches
 * its declared default of 0 or an empty string, and a reader then keeps that same default.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamAttackUpdateIndication")]
  public class TeamAttackUpdateIndication : global::ProtoBuf.IExtensible
  {
    public TeamAttackUpdateIndication() {}
    
    private int _hasPassWord = default(int);
    /// <summary>
    /// This value is an int encoded as a plain varint, so a negative value takes ten bytes on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"hasPassWord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hasPassWord
    {
      get { return _hasPassWord; }
      set { _hasPassWord = value; }
    }
    private int _hasLevleLimit = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"hasLevleLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hasLevleLimit
    {
      get { return _hasLevleLimit; }
      set { _hasLevleLimit = value; }
    }
    private int _enterMinLevel = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"enterMinLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enterMinLevel
    {
      get { return _enterMinLevel; }
      set { _enterMinLevel = value; }
    }
    private int _enterMaxLevel = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"enterMaxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enterMaxLevel
    {
      get { return _enterMaxLevel; }
      set { _enterMaxLevel = value; }
    }
    private int _score = default(int);
    /// <summary>
    /// This field is optional with a default of 0. A score of 0 is omitted, and a score of 150 is
    /// written as key byte 28 followed by 96 01.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private string _name = "";
    /// <summary>
    /// The name starts as an empty string and is written only when it differs from that default, as
    /// a length-prefixed UTF-8 field 6.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _level = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _teamId;
    /// <summary>
    /// This field has no initializer and is declared after the optional members. Being required, it
    /// is always written as field 8, with key byte 40.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"teamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int teamId
    {
      get { return _teamId; }
      set { _teamId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
