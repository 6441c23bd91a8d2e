/*
 * CompetitionHelpNoteResponse is a list of HelpInfo records under tag 1; each nested HelpInfo
 * holds state, time, areaID, name and rewardNum at tags 1 to 5, all optional, with zero or empty
 * values left out of the encoding.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompetitionHelpNoteResponse")]
  public class CompetitionHelpNoteResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Never null; decoded HelpInfo entries are appended in wire order, each as a separate
    /// length-delimited record with key 0x0A.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HelpInfo> _infos = new global::System.Collections.Generic.List<HelpInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HelpInfo> infos {
      get { return _infos; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// HelpInfo's tag numbers are local to it, so its tag 1 (state) does not clash with the outer
    /// infos tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HelpInfo")]
    public class HelpInfo : global::ProtoBuf.IExtensible {
      private int _state = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int state {
        get { return _state; }
        set { _state = value; }
      }
      /// <summary>
      /// time is a long sent as a plain varint: a value of 1000 takes key 0x10 plus the two bytes
      /// 0xE8 0x07.
      /// </summary>
      private long _time = default(long);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long time {
        get { return _time; }
        set { _time = value; }
      }
      private int _areaID = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"areaID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int areaID {
        get { return _areaID; }
        set { _areaID = value; }
      }
      /// <summary>
      /// name at tag 4 uses wire type 2, so its key byte is 0x22, followed by the UTF-8 byte length
      /// and then the bytes.
      /// </summary>
      private string _name = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name {
        get { return _name; }
        set { _name = value; }
      }
      /// <summary>
      /// rewardNum 0 equals DefaultValue and is dropped, so zero and a missing reward decode the
      /// same.
      /// </summary>
      private int _rewardNum = default(int);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int rewardNum {
        get { return _rewardNum; }
        set { _rewardNum = value; }
      }
      /// <summary>
      /// Each HelpInfo keeps its own extension store, separate from the outer message's.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
