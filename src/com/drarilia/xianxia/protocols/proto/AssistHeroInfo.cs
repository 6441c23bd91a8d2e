/*
 * Request and reply for previewing a helper's hero after it is clicked. The request names a user
 * id. The reply returns that hero's template id, four float stats, an optional yaofu id and star,
 * a skill list and a force value. Skill entries are a nested type holding a template id and a
 * level. Float stats are fixed four-byte values, and the integers are varints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    //点击助战，预览其英雄信息

    [Serializable, ProtoContract(Name = @"AssistHeroInfoRequest")]
    public partial class AssistHeroInfoRequest : IExtensible
    {
        /// <summary>
        /// Required, so even a user id of 0 is written.
        /// </summary>
        private int _userId;
        [ProtoMember(1, IsRequired = true, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"AssistHeroInfoResponse")]
    public partial class AssistHeroInfoResponse : IExtensible
    {
        private int _templateId;
        [ProtoMember(1, IsRequired = true, Name = @"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int templateId
        {
            get { return _templateId; }
            set { _templateId = value; }
        }

        /// <summary>
        /// The stats use FixedSize, so each float always takes four bytes, unlike varint integers
        /// whose size grows with magnitude; they are required, so 0 is still written.
        /// </summary>
        private float _hp;
        [ProtoMember(2, IsRequired = true, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private float _attack;
        [ProtoMember(3, IsRequired = true, Name = @"attack", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float attack
        {
            get { return _attack; }
            set { _attack = value; }
        }

        private float _armor;
        [ProtoMember(4, IsRequired = true, Name = @"armor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float armor
        {
            get { return _armor; }
            set { _armor = value; }
        }

        private float _magicDefence;
        [ProtoMember(5, IsRequired = true, Name = @"magicDefence", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float magicDefence
        {
            get { return _magicDefence; }
            set { _magicDefence = value; }
        }
        /// <summary>
        /// Optional with default 0: a 0 is omitted from the output, and a reply that lacks tag 6 or
        /// tag 7 reads back 0.
        /// </summary>
        private int _yaofuId;
        [ProtoMember(6, IsRequired = false, Name = @"yaofuId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int yaofuId
        {
            get { return _yaofuId; }
            set { _yaofuId = value; }
        }
        private int _yaofuStar;
        [ProtoMember(7, IsRequired = false, Name = @"yaofuStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int yaofuStar
        {
            get { return _yaofuStar; }
            set { _yaofuStar = value; }
        }
        /// <summary>
        /// Repeated skill entries, each written as its own element under tag 8; the property has
        /// only a getter, so decoding appends to this list, and with no skills nothing is written
        /// and the list stays empty.
        /// </summary>
        private readonly List<Skill> _skill = new List<Skill>();
        [ProtoMember(8, Name = @"skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Skill> skill
        {
            get { return _skill; }
        }

        /// <summary>
        /// No member of this message has tag 9; force sits at tag 10, and the receiver matches on
        /// that number.
        /// </summary>
        private int _force;
        [ProtoMember(10, IsRequired = true, Name = @"force", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int force
        {
            get { return _force; }
            set { _force = value; }
        }

        [Serializable, ProtoContract(Name = @"Skill")]
        public partial class Skill : IExtensible
        {
            /// <summary>
            /// Both skill fields are required varints, so a level of 0 is still sent.
            /// </summary>
            private int _templateId;
            [ProtoMember(1, IsRequired = true, Name = @"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int templateId
            {
                get { return _templateId; }
                set { _templateId = value; }
            }

            private int _level;
            [ProtoMember(2, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Unknown tags read from the wire are held here and written again on the next
        /// serialization instead of being lost.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
