/*
 * Defines a request message with four required members (optType, name, hasPasword, hasLevleLimit)
 * and three optional ones (password, enterMinLevel, enterMaxLevel), serialized by protobuf-net at
 * fields 1 to 7. Required members are always written. An optional one is omitted when it equals
 * its declared default, so after reading, a receiver sees 0 or an empty string whether or not the
 * sender set that value.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::System.ComponentModel;

[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TeamAttackOptRequest")]
  public class TeamAttackOptRequest : global::ProtoBuf.IExtensible
  {
    public TeamAttackOptRequest() {}
    
    private int _optType = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"optType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int optType
    {
      get { return _optType; }
      set { _optType = value; }
    }
    /// <summary>
    /// This field has no initializer, so name starts as null until it is assigned or read from the
    /// wire, unlike the optional strings here, which start empty.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _hasPasword = default(int);
    /// <summary>
    /// This value is carried as an int, not a bool, and encoded as a varint under field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"hasPasword", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hasPasword
    {
      get { return _hasPasword; }
      set { _hasPasword = value; }
    }
    private int _hasLevleLimit = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"hasLevleLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hasLevleLimit
    {
      get { return _hasLevleLimit; }
      set { _hasLevleLimit = value; }
    }
    private string _password = "";
    /// <summary>
    /// The password is written only when it differs from the empty-string default, so an empty
    /// password and an absent field 5 read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    private int _enterMinLevel = default(int);
    /// <summary>
    /// With enterMinLevel at 0, nothing is written for field 6 and the reader keeps its 0
    /// initializer. A value of 10 is sent as bytes 30 0A.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"enterMinLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enterMinLevel
    {
      get { return _enterMinLevel; }
      set { _enterMinLevel = value; }
    }
    private int _enterMaxLevel = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"enterMaxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enterMaxLevel
    {
      get { return _enterMaxLevel; }
      set { _enterMaxLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
