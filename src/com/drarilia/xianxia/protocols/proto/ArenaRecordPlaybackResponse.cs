/*
 * Returns a stored fight as a required fightData string plus nine required ints covering rank,
 * score and honor figures, at tags 1 through 10. Because every member is required, all ten are
 * written on every serialization, even when they are 0 or empty. Tags it does not declare are held
 * in the IExtensible extension object.
 */
using ProtoBuf;
using System;

namespace com.drarilia.xianxia.protocols.proto
{
  [Serializable, ProtoContract(Name=@"ArenaRecordPlaybackResponse")]
  public class ArenaRecordPlaybackResponse : IExtensible
  {
    /// <summary>
    /// Has no initializer, so it starts as null rather than string.Empty; it is sent as a
    /// length-prefixed UTF-8 string.
    /// </summary>
    private string _fightData;
    private int _rank;
    private int _rankChange;
    private int _score;
    private int _scoreAdd;
    private int _honor;
    private int _honorAdd;
    private int _honorType;
    private int _myScore;
    private int _defScore;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name=@"fightData", DataFormat = DataFormat.Default)]
    public string fightData
    {
      get { return this._fightData; }
      set { this._fightData = value; }
    }

    [ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public int rank
    {
      get { return this._rank; }
      set { this._rank = value; }
    }

    /// <summary>
    /// The int members use TwosComplement varints. A negative rankChange such as -3 is
    /// sign-extended to 64 bits and takes ten bytes on the wire, while +3 takes one.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"rankChange", DataFormat = DataFormat.TwosComplement)]
    public int rankChange
    {
      get { return this._rankChange; }
      set { this._rankChange = value; }
    }

    [ProtoMember(4, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
    public int score
    {
      get { return this._score; }
      set { this._score = value; }
    }

    [ProtoMember(5, IsRequired = true, Name=@"scoreAdd", DataFormat = DataFormat.TwosComplement)]
    public int scoreAdd
    {
      get { return this._scoreAdd; }
      set { this._scoreAdd = value; }
    }

    [ProtoMember(6, IsRequired = true, Name=@"honor", DataFormat = DataFormat.TwosComplement)]
    public int honor
    {
      get { return this._honor; }
      set { this._honor = value; }
    }

    [ProtoMember(7, IsRequired = true, Name=@"honorAdd", DataFormat = DataFormat.TwosComplement)]
    public int honorAdd
    {
      get { return this._honorAdd; }
      set { this._honorAdd = value; }
    }

    [ProtoMember(8, IsRequired = true, Name=@"honorType", DataFormat = DataFormat.TwosComplement)]
    public int honorType
    {
      get { return this._honorType; }
      set { this._honorType = value; }
    }

    [ProtoMember(9, IsRequired = true, Name=@"myScore", DataFormat = DataFormat.TwosComplement)]
    public int myScore
    {
      get { return this._myScore; }
      set { this._myScore = value; }
    }

    /// <summary>
    /// Tag 10 is the highest here. Its key is (10 &lt;&lt; 3) | 0 = 0x50, which is a single byte
    /// because tags up to 15 fit in one key byte.
    /// </summary>
    [ProtoMember(10, IsRequired = true, Name=@"defScore", DataFormat = DataFormat.TwosComplement)]
    public int defScore
    {
      get { return this._defScore; }
      set { this._defScore = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }

}
