/*
 * Assist messages for a fight. An indication lists assist team entries by hero id and yaofu id. A
 * request carries an optional fight id. A reply lists candidate helper players with player and
 * hero details. A save request holds team positions, reusing the TeamPos type nested in
 * StartFightRequest. Hero and yaofu ids are strings in the indication and in AssistPlayer, while
 * the template-style ids are integers. Each class keeps unknown tags in its own extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"AssistInFightingIndication")]
    public partial class AssistInFightingIndication : IExtensible
    {
        /// <summary>
        /// Repeated list with only a getter: decoding appends to it, so reusing one instance across
        /// several messages accumulates their entries.
        /// </summary>
        private readonly List<AssistTeam> _assistTeam = new List<AssistTeam>();
        [ProtoMember(1, Name = @"assistTeam", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AssistTeam> assistTeam
        {
            get { return _assistTeam; }
        }

        [Serializable, ProtoContract(Name = @"AssistTeam")]
        public partial class AssistTeam : IExtensible
        {
            /// <summary>
            /// The hero id is a required string sent as length-prefixed UTF-8; the yaofu id next to
            /// it is optional.
            /// </summary>
            private string _heroId;
            [ProtoMember(1, IsRequired = true, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string heroId
            {
                get { return _heroId; }
                set { _heroId = value; }
            }
            /// <summary>
            /// The field initializer and DefaultValue agree, so an unset property equals the
            /// default and is not written, and a message without tag 2 reads back that same value.
            /// </summary>
            private string _yaofuId = string.Empty;
            [ProtoMember(2, IsRequired = false, Name = @"yaofuId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
            public string yaofuId
            {
                get { return _yaofuId; }
                set { _yaofuId = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The outer indication and each AssistTeam entry keep separate extension stores.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"AssistInFightingRequest")]
    public partial class AssistInFightingRequest : IExtensible
    {
        /// <summary>
        /// Optional with default 0: a fightId of 0 is not written at all, so the request then
        /// encodes to no fields, and the receiver reads 0.
        /// </summary>
        private int _fightId;
        [ProtoMember(1, IsRequired = false, Name = @"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int fightId
        {
            get { return _fightId; }
            set { _fightId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"AssistInFightingResponse")]
    public partial class AssistInFightingResponse : IExtensible
    {
        /// <summary>
        /// Candidate helper list under tag 1, with one AssistPlayer per element, appended into this
        /// getter-only list on decode.
        /// </summary>
        private readonly List<AssistPlayer> _assistPlayer = new List<AssistPlayer>();
        [ProtoMember(1, Name = @"assistPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AssistPlayer> assistPlayer
        {
            get { return _assistPlayer; }
        }

        [Serializable, ProtoContract(Name = @"AssistPlayer")]
        public partial class AssistPlayer : IExtensible
        {
            /// <summary>
            /// Tags 1 to 8, 10 and 13 are required and always written; tag 9 is a repeated list;
            /// tags 11, 12, 14 and 15 are optional and are omitted when they hold their default.
            /// </summary>
            private int _uid;
            [ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int uid
            {
                get { return _uid; }
                set { _uid = value; }
            }

            /// <summary>
            /// A required string at tag 2, sent as length-prefixed UTF-8.
            /// </summary>
            private string _userName;
            [ProtoMember(2, IsRequired = true, Name = @"userName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string userName
            {
                get { return _userName; }
                set { _userName = value; }
            }

            private int _userLevel;
            [ProtoMember(3, IsRequired = true, Name = @"userLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int userLevel
            {
                get { return _userLevel; }
                set { _userLevel = value; }
            }

            private int _outLineTime;
            [ProtoMember(4, IsRequired = true, Name = @"outLineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int outLineTime
            {
                get { return _outLineTime; }
                set { _outLineTime = value; }
            }

            private int _heroTid;
            [ProtoMember(5, IsRequired = true, Name = @"heroTid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int heroTid
            {
                get { return _heroTid; }
                set { _heroTid = value; }
            }

            private string _heroId;
            [ProtoMember(6, IsRequired = true, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string heroId
            {
                get { return _heroId; }
                set { _heroId = value; }
            }

            private int _heroLevel;
            [ProtoMember(7, IsRequired = true, Name = @"heroLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int heroLevel
            {
                get { return _heroLevel; }
                set { _heroLevel = value; }
            }

            private int _heroStar;
            [ProtoMember(8, IsRequired = true, Name = @"heroStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int heroStar
            {
                get { return _heroStar; }
                set { _heroStar = value; }
            }

            /// <summary>
            /// Repeated ints without IsPacked: each level is written as its own tag-9 varint rather
            /// than in one packed block, so a list of five levels carries five tag prefixes.
            /// </summary>
            private readonly List<int> _skillLevel = new List<int>();
            [ProtoMember(9, Name = @"skillLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public List<int> skillLevel
            {
                get { return _skillLevel; }
            }

            private int _friendType;
            [ProtoMember(10, IsRequired = true, Name = @"friendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int friendType
            {
                get { return _friendType; }
                set { _friendType = value; }
            }
            /// <summary>
            /// YaofuTId is the integer at tag 11 and yaofuId the string at tag 12; both are
            /// optional, so a player with both at their defaults leaves them off the wire.
            /// </summary>
            private int _yaofuTId;
            [ProtoMember(11, IsRequired = false, Name = @"yaofuTId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int yaofuTId
            {
                get { return _yaofuTId; }
                set { _yaofuTId = value; }
            }
            private string _yaofuId = string.Empty;
            [ProtoMember(12, IsRequired = false, Name = @"yaofuId", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [DefaultValue("")]
            public string yaofuId
            {
                get { return _yaofuId; }
                set { _yaofuId = value; }
            }

            /// <summary>
            /// Required even though it follows the optional tags 11 and 12, because required-ness
            /// is set per field, not by position.
            /// </summary>
            private int _force;
            [ProtoMember(13, IsRequired = true, Name = @"force", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int force
            {
                get { return _force; }
                set { _force = value; }
            }

            /// <summary>
            /// HeroSkin and serverId are optional varints with default 0 that are omitted when 0; a
            /// sender that does not know these tags leaves them out, and they read back as 0.
            /// </summary>
            private int _heroSkin;
            [ProtoMember(14, IsRequired = false, Name = @"heroSkin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int heroSkin
            {
                get { return _heroSkin; }
                set { _heroSkin = value; }
            }

            private int _serverId;
            [ProtoMember(15, IsRequired = false, Name = @"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int serverId
            {
                get { return _serverId; }
                set { _serverId = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"AssistInFightingSaveRequest")]
    public partial class AssistInFightingSaveRequest : IExtensible
    {
        /// <summary>
        /// The positions reuse StartFightRequest.TeamPos, so any change to that type's fields also
        /// changes this message's encoding.
        /// </summary>
        private readonly List<StartFightRequest.TeamPos> _teamPoses = new List<StartFightRequest.TeamPos>();
        [ProtoMember(1, Name = @"teamPoses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StartFightRequest.TeamPos> teamPoses
        {
            get { return _teamPoses; }
        }
        /// <summary>
        /// Unknown tags are kept here, in a store that Extensible.GetExtensionObject creates only
        /// when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
