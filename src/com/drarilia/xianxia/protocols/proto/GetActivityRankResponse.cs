/*
 * Returns one page of ranking rows as RankInfo entries, plus the caller's own row in myRankInfo.
 * The same RankInfo type serves both, so any change to its fields affects the list and the single
 * entry alike. The list is filled in place, and myRankInfo stays null when the sender omits tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto {
  [Serializable, ProtoContract(Name=@"GetActivityRankResponse")]
  public class GetActivityRankResponse : IExtensible
  {
    /// <summary>
    /// Get-only readonly list. Rows are read back in wire order, so the order the sender used is
    /// kept.
    /// </summary>
    private readonly List<GetActivityRankResponse.RankInfo> _rankInfo = new List<GetActivityRankResponse.RankInfo>();
    [ProtoMember(1, Name=@"rankInfo", DataFormat = DataFormat.Default)]
    public List<GetActivityRankResponse.RankInfo> rankInfo
    {
      get { return _rankInfo; }
    }
  
    /// <summary>
    /// Kept apart from the list. Null means the sender left tag 2 out, and callers must handle that
    /// before reading rank or score.
    /// </summary>
    private GetActivityRankResponse.RankInfo _myRankInfo = null;
    [ProtoMember(2, IsRequired = false, Name=@"myRankInfo", DataFormat = DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public GetActivityRankResponse.RankInfo myRankInfo
    {
      get { return _myRankInfo; }
      set { _myRankInfo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// One ranking row in which every field is optional. A row with rank 0, score 0 and an empty
    /// userName is encoded as an empty message and reads back with those defaults.
    /// </summary>
    [Serializable, ProtoContract(Name=@"RankInfo")]
    public class RankInfo : IExtensible
    {
      private string _userName = string.Empty;
      [ProtoMember(1, IsRequired = false, Name=@"userName", DataFormat = DataFormat.Default)]
      [System.ComponentModel.DefaultValue("")]
      public string userName
      {
        get { return _userName; }
        set { _userName = value; }
      }
      private int _rank = default(int);
      [ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int rank
      {
        get { return _rank; }
        set { _rank = value; }
      }
      private int _score = default(int);
      [ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int score
      {
        get { return _score; }
        set { _score = value; }
      }
      private int _headId = default(int);
      [ProtoMember(4, IsRequired = false, Name=@"headId", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int headId
      {
        get { return _headId; }
        set { _headId = value; }
      }
      private int _headFrameId = default(int);
      [ProtoMember(5, IsRequired = false, Name=@"headFrameId", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int headFrameId
      {
        get { return _headFrameId; }
        set { _headFrameId = value; }
      }
      private int _level = default(int);
      [ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
      [System.ComponentModel.DefaultValue(default(int))]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  
}
