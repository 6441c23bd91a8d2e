/*
 * Describes the reply to a chat-server login as a protobuf-net contract: a required integer status
 * in tag 1, four repeated lists of ChatIndication entries for private, world, system and team
 * chat, and a repeated list of per-channel limit records of the nested MsgIntererl type. On a
 * read, the serializer sets the status through its setter and appends entries to lists that
 * already exist, so a new instance has empty lists, not null ones. The outer type and the nested
 * type each keep unknown tags in their own extension object, so those tags survive a read followed
 * by a re-write.
 */
namespace com.drarilia.xianxia.protocols.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginChatServerResponse")]
  public class LoginChatServerResponse : global::ProtoBuf.IExtensible {
    public LoginChatServerResponse() {}
    
    private int _isLogin;
    /// <summary>
    /// IsRequired makes protobuf-net write this tag even when it holds 0; TwosComplement encodes it
    /// as a plain varint, so a negative value takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int isLogin {
      get { return _isLogin; }
      set { _isLogin = value; }
    }
    /// <summary>
    /// Each repeated field is exposed only through a getter over a readonly list created here;
    /// decoded entries are added to this existing list, so it is never null, and merging a second
    /// message into the same instance appends to the old entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ChatIndication> _privateChatInfo = new global::System.Collections.Generic.List<ChatIndication>();
    [global::ProtoBuf.ProtoMember(2, Name=@"privateChatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChatIndication> privateChatInfo {
      get { return _privateChatInfo; }
    }
  
    private readonly global::System.Collections.Generic.List<ChatIndication> _worldChatInfo = new global::System.Collections.Generic.List<ChatIndication>();
    [global::ProtoBuf.ProtoMember(3, Name=@"worldChatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChatIndication> worldChatInfo {
      get { return _worldChatInfo; }
    }
  
    private readonly global::System.Collections.Generic.List<ChatIndication> _systemChatInfo = new global::System.Collections.Generic.List<ChatIndication>();
    [global::ProtoBuf.ProtoMember(4, Name=@"systemChatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChatIndication> systemChatInfo {
      get { return _systemChatInfo; }
    }
  
    private readonly global::System.Collections.Generic.List<ChatIndication> _teamChatInfo = new global::System.Collections.Generic.List<ChatIndication>();
    /// <summary>
    /// Tag 6 is declared before tag 5; only the tag number identifies a field on the wire, so
    /// moving declarations around is harmless but renumbering breaks compatibility with the peer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"teamChatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChatIndication> teamChatInfo {
      get { return _teamChatInfo; }
    }
  
    private readonly global::System.Collections.Generic.List<LoginChatServerResponse.MsgIntererl> _msgInterval = new global::System.Collections.Generic.List<LoginChatServerResponse.MsgIntererl>();
    [global::ProtoBuf.ProtoMember(5, Name=@"msgInterval", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LoginChatServerResponse.MsgIntererl> msgInterval {
      get { return _msgInterval; }
    }
  
    /// <summary>
    /// Holds fields whose tags this class does not declare; Extensible.GetExtensionObject creates
    /// it only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// One limits record per chat channel; every member is required, so all six tags are written
    /// even when they hold defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgIntererl")]
    public class MsgIntererl : global::ProtoBuf.IExtensible {
      public MsgIntererl() {}
      
      private int _chatType;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int chatType {
        get { return _chatType; }
        set { _chatType = value; }
      }
      private string _chatSubType;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"chatSubType", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string chatSubType {
        get { return _chatSubType; }
        set { _chatSubType = value; }
      }
      /// <summary>
      /// Like chatSubType and maxLength, this is typed as string, so it travels as length-delimited
      /// text rather than as a varint.
      /// </summary>
      private string _interval;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"interval", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string interval {
        get { return _interval; }
        set { _interval = value; }
      }
      private string _maxLength;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"maxLength", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string maxLength {
        get { return _maxLength; }
        set { _maxLength = value; }
      }
      private int _maxNumber;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"maxNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int maxNumber {
        get { return _maxNumber; }
        set { _maxNumber = value; }
      }
      private int _takeInterval;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"takeInterval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int takeInterval {
        get { return _takeInterval; }
        set { _takeInterval = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
