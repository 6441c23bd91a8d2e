/*
 * Response listing HeroAndArmyInfo entries, each combining hero scalars with two repeated lists:
 * skills of a Skill contract declared elsewhere, and equipment places, each of which may carry an
 * EquipInfo sub-message. Data nests on the wire as follows: the outer list under field 1, inside
 * each entry the skills under field 10 and the places under field 11, and inside each place the
 * optional equipInfo under field 2. All lists are read-only and grow by appending during
 * deserialization; scalars equal to their defaults are skipped on write.
 */
namespace com.drarilia.xianxia.protocols.proto {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetAllHeroesResponse")]
  public class GetAllHeroesResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Entries keep wire order; deserializing into an instance that already holds entries appends
    /// after them, so a reused instance must be cleared to avoid duplicates.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroAndArmyInfo> _heroAndArmyInfos = new global::System.Collections.Generic.List<HeroAndArmyInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"heroAndArmyInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroAndArmyInfo> heroAndArmyInfos {
      get { return _heroAndArmyInfos; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Twelve fields, numbered 1 to 12, so every tag fits one byte.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroAndArmyInfo")]
    public class HeroAndArmyInfo : global::ProtoBuf.IExtensible {
      /// <summary>
      /// A string while heroTemplateId is an int; the empty-string default means an unset id reads
      /// as "" and is not written.
      /// </summary>
      private string _heroId = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string heroId {
        get { return _heroId; }
        set { _heroId = value; }
      }
      private int _heroTemplateId = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"heroTemplateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int heroTemplateId {
        get { return _heroTemplateId; }
        set { _heroTemplateId = value; }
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
      private int _level = default(int);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int level {
        get { return _level; }
        set { _level = value; }
      }
      private int _exp = default(int);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int exp {
        get { return _exp; }
        set { _exp = value; }
      }
      private int _forces = default(int);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"forces", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int forces {
        get { return _forces; }
        set { _forces = value; }
      }
      /// <summary>
      /// A long, so values beyond the int range fit; for example 5,000,000,000 takes five varint
      /// bytes.
      /// </summary>
      private long _getHeroTime = default(long);
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"getHeroTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long getHeroTime {
        get { return _getHeroTime; }
        set { _getHeroTime = value; }
      }
      /// <summary>
      /// 1 means locked.
      /// </summary>
      private int _lock = default(int);
      /// <summary>
      /// The @ prefix lets the C# keyword lock serve as the property name while the wire name stays
      /// "lock"; 0 is the default and is not sent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"lock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int @lock {
        get { return _lock; }
        set { _lock = value; }
      }
      /// <summary>
      /// Each field-10 entry is a length-delimited Skill sub-message appended in order; there is no
      /// deduplication, so repeated skills stay as separate elements.
      /// </summary>
      private readonly global::System.Collections.Generic.List<Skill> _heroSkills = new global::System.Collections.Generic.List<Skill>();
      [global::ProtoBuf.ProtoMember(10, Name=@"heroSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<Skill> heroSkills {
        get { return _heroSkills; }
      }
      /// <summary>
      /// Field-11 list of places; an entry can name a template through equipTid yet still carry a
      /// null equipInfo.
      /// </summary>
      private readonly global::System.Collections.Generic.List<EquipPlace> _equipPlace = new global::System.Collections.Generic.List<EquipPlace>();
      [global::ProtoBuf.ProtoMember(11, Name=@"equipPlace", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<EquipPlace> equipPlace {
        get { return _equipPlace; }
      }
      /// <summary>
      /// Declared after the lists but written by its field number, 12, and omitted when 0.
      /// </summary>
      private int _skinId = default(int);
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"skinId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int skinId {
        get { return _skinId; }
        set { _skinId = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Pairs a template id with optional details; the two fields are independent on the wire.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipPlace")]
      public class EquipPlace : global::ProtoBuf.IExtensible {
        /// <summary>
        /// 0 is the default and is not sent, so a place without a template and a place with
        /// template 0 look the same.
        /// </summary>
        private int _equipTid = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipTid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int equipTid {
          get { return _equipTid; }
          set { _equipTid = value; }
        }
        /// <summary>
        /// Null unless field 2 arrives; a null value is skipped on write, so readers must check it
        /// before touching linesId or level.
        /// </summary>
        private EquipInfo _equipInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EquipInfo equipInfo {
          get { return _equipInfo; }
          set { _equipInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      /// <summary>
      /// Nested beside EquipPlace rather than inside it; here, only EquipPlace.equipInfo refers to
      /// it.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipInfo")]
      public class EquipInfo : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Not marked packed, so each id is written as its own field-1 varint with a one-byte tag;
        /// three ids of value 5 take six bytes. Duplicates are kept.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _linesId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name=@"linesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> linesId {
          get { return _linesId; }
        }
        /// <summary>
        /// An int, so values other than 0 and 1 survive unchanged; 0 is omitted.
        /// </summary>
        private int _exclusive = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exclusive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exclusive {
          get { return _exclusive; }
          set { _exclusive = value; }
        }
        /// <summary>
        /// Independent of HeroAndArmyInfo.level; each sits in its own message under its own field
        /// number, 3 here and 5 there.
        /// </summary>
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level {
          get { return _level; }
          set { _level = value; }
        }
        /// <summary>
        /// Keeps unknown fields per EquipInfo, so they travel with the place that carried them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
  }
}
