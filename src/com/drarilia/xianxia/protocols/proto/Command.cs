/*
 * Wraps command payloads in one protobuf-net message: a user id plus optional sub-message fields,
 * one per command kind. Each payload field starts null, and DefaultValue(null) keeps a null field
 * off the wire, so only the commands a caller assigns are sent. Nothing in this class limits how
 * many payloads are set at once, so a receiver has to check which ones are non-null. No member
 * here maps field numbers 3, 8 or 12, so values under those numbers land in the extension store.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto {
    [Serializable]
    [ProtoContract(Name = @"Command")]
    public class Command : IExtensible {
        /// <summary>
        /// As field 1 with wire type 2, this payload is written as tag 0x0A, then the payload's
        /// byte length, then its encoded bytes.
        /// </summary>
        private GMCommand _GMCommand = default(GMCommand);
        [ProtoMember(1, IsRequired = false, Name = @"GMCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GMCommand GMCommand {
            get { return _GMCommand; }
            set { _GMCommand = value; }
        }
        /// <summary>
        /// uid is the only scalar member. A Command carrying just a uid of 5 encodes to 0x10 0x05,
        /// and a uid of 0 is omitted entirely.
        /// </summary>
        private int _uid;
        [ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int uid {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// Numbering goes from 2 to 4 here. Keeping each number fixed matters more than keeping the
        /// numbers dense, since peers match values by number.
        /// </summary>
        private ArenaUnusualCommand _arenaUnusualCommand = default(ArenaUnusualCommand);
        [ProtoMember(4, IsRequired = false, Name = @"arenaUnusualCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public ArenaUnusualCommand arenaUnusualCommand {
            get { return _arenaUnusualCommand; }
            set { _arenaUnusualCommand = value; }
        }
        private NewPlayerOperationCommand _newPlayerOperationCommand = default(NewPlayerOperationCommand);
        [ProtoMember(5, IsRequired = false, Name = @"newPlayerOperationCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public NewPlayerOperationCommand newPlayerOperationCommand {
            get { return _newPlayerOperationCommand; }
            set { _newPlayerOperationCommand = value; }
        }
        private RedPointCommand _redPointCommand = default(RedPointCommand);
        [ProtoMember(6, IsRequired = false, Name = @"redPointCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RedPointCommand redPointCommand {
            get { return _redPointCommand; }
            set { _redPointCommand = value; }
        }
        private SaveAutomaticCombatCommand _saveAutomaticCombatCommand = default(SaveAutomaticCombatCommand);
        [ProtoMember(7, IsRequired = false, Name = @"saveAutomaticCombatCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SaveAutomaticCombatCommand saveAutomaticCombatCommand {
            get { return _saveAutomaticCombatCommand; }
            set { _saveAutomaticCombatCommand = value; }
        }
        private PlatFriendOperationCommand _platFriendOperationCommand = default(PlatFriendOperationCommand);
        [ProtoMember(9, IsRequired = false, Name = @"platFriendOperationCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PlatFriendOperationCommand platFriendOperationCommand {
            get { return _platFriendOperationCommand; }
            set { _platFriendOperationCommand = value; }
        }
        private GetAwardByTypeCommand _getAwardByTypeCommand = default(GetAwardByTypeCommand);
        [ProtoMember(10, IsRequired = false, Name = @"getAwardByTypeCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GetAwardByTypeCommand getAwardByTypeCommand {
            get { return _getAwardByTypeCommand; }
            set { _getAwardByTypeCommand = value; }
        }
        private EnterWorldCommand _enterWorldCommand = default(EnterWorldCommand);
        [ProtoMember(11, IsRequired = false, Name = @"enterWorldCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public EnterWorldCommand enterWorldCommand {
            get { return _enterWorldCommand; }
            set { _enterWorldCommand = value; }
        }
        private HoidayRefreshRedCommand _hoidayRefreshRedCommand = default(HoidayRefreshRedCommand);
        [ProtoMember(13, IsRequired = false, Name = @"hoidayRefreshRedCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public HoidayRefreshRedCommand hoidayRefreshRedCommand {
            get { return _hoidayRefreshRedCommand; }
            set { _hoidayRefreshRedCommand = value; }
        }
        private IsReadNoticeCommand _isReadNoticeCommand = default(IsReadNoticeCommand);
        [ProtoMember(14, IsRequired = false, Name = @"isReadNoticeCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public IsReadNoticeCommand isReadNoticeCommand {
            get { return _isReadNoticeCommand; }
            set { _isReadNoticeCommand = value; }
        }
        /// <summary>
        /// Field 15 is the last number whose length-delimited tag fits in one byte: (15 &lt;&lt; 3)
        /// | 2 = 122, that is 0x7A.
        /// </summary>
        private TemporaryCommand _temporaryCommand = default(TemporaryCommand);
        [ProtoMember(15, IsRequired = false, Name = @"temporaryCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public TemporaryCommand temporaryCommand {
            get { return _temporaryCommand; }
            set { _temporaryCommand = value; }
        }
        /// <summary>
        /// From field 16 on, the tag takes two bytes: (16 &lt;&lt; 3) | 2 = 130, encoded as 0x82
        /// 0x01.
        /// </summary>
        private FightMsgForwardCommand _fightMsgForwardCommand = default(FightMsgForwardCommand);
        [ProtoMember(16, IsRequired = false, Name = @"fightMsgForwardCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public FightMsgForwardCommand fightMsgForwardCommand {
            get { return _fightMsgForwardCommand; }
            set { _fightMsgForwardCommand = value; }
        }
        /// <summary>
        /// The RealTime payloads at fields 17 to 20 are independent members; setting one does not
        /// clear the others.
        /// </summary>
        private RealTimeStartFightCommand _realTimeStartFightCommand = default(RealTimeStartFightCommand);
        [ProtoMember(17, IsRequired = false, Name = @"realTimeStartFightCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RealTimeStartFightCommand realTimeStartFightCommand {
            get { return _realTimeStartFightCommand; }
            set { _realTimeStartFightCommand = value; }
        }
        private RealTimeReadyCommand _realTimeReadyCommand = default(RealTimeReadyCommand);
        [ProtoMember(18, IsRequired = false, Name = @"realTimeReadyCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RealTimeReadyCommand realTimeReadyCommand {
            get { return _realTimeReadyCommand; }
            set { _realTimeReadyCommand = value; }
        }
        private RealTimeReleaseSkillsCommand _realTimeReleaseSkillsCommand = default(RealTimeReleaseSkillsCommand);
        [ProtoMember(19, IsRequired = false, Name = @"realTimeReleaseSkillsCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RealTimeReleaseSkillsCommand realTimeReleaseSkillsCommand {
            get { return _realTimeReleaseSkillsCommand; }
            set { _realTimeReleaseSkillsCommand = value; }
        }
        private RealTimeComplementFrameCommand _realTimeComplementFrameCommand = default(RealTimeComplementFrameCommand);
        [ProtoMember(20, IsRequired = false, Name = @"realTimeComplementFrameCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RealTimeComplementFrameCommand realTimeComplementFrameCommand {
            get { return _realTimeComplementFrameCommand; }
            set { _realTimeComplementFrameCommand = value; }
        }
        private AnswerQuestionCommand _answerQuestionCommand = default(AnswerQuestionCommand);
        [ProtoMember(21, IsRequired = false, Name = @"answerQuestionCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public AnswerQuestionCommand answerQuestionCommand {
            get { return _answerQuestionCommand; }
            set { _answerQuestionCommand = value; }
        }
        /// <summary>
        /// Field 22 is the highest number mapped here. Adding a member under a number a peer
        /// already uses for something else would make each side misread the other.
        /// </summary>
        private GetInviteFriendidsCommand _getInviteFriendidsCommand = default(GetInviteFriendidsCommand);
        [ProtoMember(22, IsRequired = false, Name = @"getInviteFriendidsCommand", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GetInviteFriendidsCommand getInviteFriendidsCommand {
            get { return _getInviteFriendidsCommand; }
            set { _getInviteFriendidsCommand = value; }
        }
        /// <summary>
        /// Created on demand through the method below; it stays null until protobuf-net meets an
        /// unmapped field or asks for the store.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
