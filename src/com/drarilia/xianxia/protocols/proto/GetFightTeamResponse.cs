/*
 * Defines protobuf-net contracts for a message with a repeated list of FightTeam entries, each
 * holding scalar fields and two repeated lists, hero and assistHero, of the same Hero contract.
 * Decoding builds a three-level tree: the outer list, then each FightTeam's fields and two Hero
 * lists, then each Hero's five int fields. Hero is nested inside FightTeam, so code outside names
 * it GetFightTeamResponse.FightTeam.Hero. Each level keeps undeclared fields in its own extension
 * object.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetFightTeamResponse")]
  public class GetFightTeamResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net fills this getter-only list in place. An empty list writes nothing and reads
    /// back as empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FightTeam> _fightTeam = new global::System.Collections.Generic.List<FightTeam>();
    [global::ProtoBuf.ProtoMember(1, Name=@"fightTeam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FightTeam> fightTeam {
      get { return _fightTeam; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FightTeam")]
    public class FightTeam : global::ProtoBuf.IExtensible {
      private int _userId = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int userId {
        get { return _userId; }
        set { _userId = value; }
      }
      /// <summary>
      /// username and guild are strings that default to "". An empty value is not written, and
      /// after decoding a missing one reads as "" rather than null.
      /// </summary>
      private string _username = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string username {
        get { return _username; }
        set { _username = value; }
      }
      private int _level = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int level {
        get { return _level; }
        set { _level = value; }
      }
      private string _guild = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string guild {
        get { return _guild; }
        set { _guild = value; }
      }
      /// <summary>
      /// head and headFrame are plain ints that default to 0, written as varints under tags 5 and 6
      /// only when they are non-zero.
      /// </summary>
      private int _head = default(int);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int head {
        get { return _head; }
        set { _head = value; }
      }
      private int _headFrame = default(int);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"headFrame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int headFrame {
        get { return _headFrame; }
        set { _headFrame = value; }
      }
      /// <summary>
      /// hero and assistHero share the Hero contract, and only their tags, 7 and 8, keep the two
      /// lists apart on the wire. Swapping those tag numbers would swap the lists when the message
      /// is read.
      /// </summary>
      private readonly global::System.Collections.Generic.List<Hero> _hero = new global::System.Collections.Generic.List<Hero>();
      [global::ProtoBuf.ProtoMember(7, Name=@"hero", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<Hero> hero {
        get { return _hero; }
      }
      private readonly global::System.Collections.Generic.List<Hero> _assistHero = new global::System.Collections.Generic.List<Hero>();
      [global::ProtoBuf.ProtoMember(8, Name=@"assistHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<Hero> assistHero {
        get { return _assistHero; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// All five Hero fields are optional ints tagged 1 to 5, each defaulting to 0. A Hero whose
      /// fields are all 0 is still written as a nested message of length zero under tag 7 or 8, and
      /// it still reads back as one list element.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hero")]
      public class Hero : global::ProtoBuf.IExtensible {
        private int _heroId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int heroId {
          get { return _heroId; }
          set { _heroId = value; }
        }
        /// <summary>
        /// level appears on both FightTeam (tag 3) and Hero (tag 2). Each tag is scoped to its own
        /// message, so the matching names with different tags do not clash.
        /// </summary>
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level {
          get { return _level; }
          set { _level = value; }
        }
        private int _rebirth = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rebirth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rebirth {
          get { return _rebirth; }
          set { _rebirth = value; }
        }
        private int _star = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int star {
          get { return _star; }
          set { _star = value; }
        }
        private int _rateType = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rateType {
          get { return _rateType; }
          set { _rateType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
  }
}
