/*
 * Defines a protobuf-net message carrying a repeated list of nested Notice records. Each Notice
 * has nineteen optional fields: ints, longs, bools and strings under tags 1 to 19. Every field has
 * a DefaultValue equal to its initializer, so any field left at 0, false or an empty string is
 * omitted on write and restored to that same value on read. Both classes keep their own store for
 * unknown fields.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetNoticeIndication")]
  public class GetNoticeIndication : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Readonly and filled by appending. An indication with no notices serializes to zero bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Notice> _noticeList = new global::System.Collections.Generic.List<Notice>();
    [global::ProtoBuf.ProtoMember(1, Name=@"noticeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Notice> noticeList {
      get { return _noticeList; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// The properties are declared in tag order from 1 to 19. Tags 16 and above need a two-byte
    /// key, while lower tags fit in one byte.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Notice")]
    public class Notice : global::ProtoBuf.IExtensible {
      private int _contentType = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"contentType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int contentType {
        get { return _contentType; }
        set { _contentType = value; }
      }
      /// <summary>
      /// A long written as a plain varint. No unit or epoch is set here, so any conversion to a
      /// date happens elsewhere. A value of 0 is treated as absent.
      /// </summary>
      private long _displayEndTime = default(long);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"displayEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long displayEndTime {
        get { return _displayEndTime; }
        set { _displayEndTime = value; }
      }
      /// <summary>
      /// Same encoding as displayEndTime, under tag 3. No ordering between the start and end values
      /// is enforced here.
      /// </summary>
      private long _displayStartTime = default(long);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"displayStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long displayStartTime {
        get { return _displayStartTime; }
        set { _displayStartTime = value; }
      }
      private long _endTime = default(long);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long endTime {
        get { return _endTime; }
        set { _endTime = value; }
      }
      private int _gameLabel = default(int);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gameLabel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int gameLabel {
        get { return _gameLabel; }
        set { _gameLabel = value; }
      }
      /// <summary>
      /// Bools are written as the varint 1. false matches the default and is left out, so only true
      /// values take space on the wire.
      /// </summary>
      private bool _isFirstLogin = default(bool);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isFirstLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isFirstLogin {
        get { return _isFirstLogin; }
        set { _isFirstLogin = value; }
      }
      private bool _isJump = default(bool);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isJump", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isJump {
        get { return _isJump; }
        set { _isJump = value; }
      }
      private bool _isRed = default(bool);
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isRed", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isRed {
        get { return _isRed; }
        set { _isRed = value; }
      }
      /// <summary>
      /// The initializer and DefaultValue are both "", so an empty string is not written, and a
      /// missing field reads back as "" rather than null.
      /// </summary>
      private string _noticeContent = "";
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"noticeContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string noticeContent {
        get { return _noticeContent; }
        set { _noticeContent = value; }
      }
      /// <summary>
      /// A string, not an int, so ids are compared as text. Under tag 10, the key byte is
      /// (10&lt;&lt;3)|2 = 0x52.
      /// </summary>
      private string _noticeId = "";
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"noticeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string noticeId {
        get { return _noticeId; }
        set { _noticeId = value; }
      }
      private string _noticeTitle = "";
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"noticeTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string noticeTitle {
        get { return _noticeTitle; }
        set { _noticeTitle = value; }
      }
      private string _outline = "";
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"outline", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string outline {
        get { return _outline; }
        set { _outline = value; }
      }
      private int _paramType = default(int);
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"paramType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int paramType {
        get { return _paramType; }
        set { _paramType = value; }
      }
      /// <summary>
      /// Stored as a raw int with no range check. 0 is omitted like the other int fields.
      /// </summary>
      private int _popCycle = default(int);
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"popCycle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int popCycle {
        get { return _popCycle; }
        set { _popCycle = value; }
      }
      private int _popType = default(int);
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"popType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int popType {
        get { return _popType; }
        set { _popType = value; }
      }
      private int _priorityLevel = default(int);
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"priorityLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int priorityLevel {
        get { return _priorityLevel; }
        set { _priorityLevel = value; }
      }
      /// <summary>
      /// Tag 17 gives the key (17&lt;&lt;3)|0 = 136, which is written as the two bytes 0x88 0x01
      /// before the varint value.
      /// </summary>
      private long _startTime = default(long);
      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long startTime {
        get { return _startTime; }
        set { _startTime = value; }
      }
      /// <summary>
      /// The key for tag 18 is (18&lt;&lt;3)|2 = 146, written as 0x92 0x01. The text follows as
      /// length-prefixed UTF-8 and is not checked against any format.
      /// </summary>
      private string _url = "";
      [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string url {
        get { return _url; }
        set { _url = value; }
      }
      private string _version = "";
      [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string version {
        get { return _version; }
        set { _version = value; }
      }
      /// <summary>
      /// Keeps any fields with tags other than 1 to 19 that appear inside a Notice record.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
