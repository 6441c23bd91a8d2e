/*
 * Packs fifteen separate results into one protobuf-net message, so a single reply can carry them
 * all. Tags 1 to 13 and 15 each hold an optional nested message that defaults to null and is
 * omitted from the wire when null. Tag 14 is a repeated string list that is never null. A receiver
 * must null-check each nested member, because a sender may fill any subset of them.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
	[ProtoContract(Name = @"LoadAllSamellResponse")]
	[Serializable]
	public class LoadAllSamellResponse : IExtensible
	{
        /// <summary>
        /// Each backing field stays null until a setter runs or the deserializer finds its tag, so
        /// an empty payload yields an instance whose nested members are all null.
        /// </summary>
        private GetChapterAwardInfoResponse _getChapterAwardInfoResponse;
		private GetHerosResponse _getHerosResponse;
		private MainCityFunctionsResponse _mainCityFunctionsResponse;
		private GetAllStoryNodeResponse _getAllStoryNodeResponse;
		private GetAllSeenPlotIdsResponse _getAllSeenPlotIdsResponse;
        private GetAllActivityResponse _getAllActivityResponse;
		private IsOpenTurntableRandomResponse _isOpenTurntableRandomResponse;
		private SevenRewardGetInfoResponse _sevenRewardGetInfoResponse;
		private BackSevenRewardInfoResponse _backSevenRewardInfoResponse;
		private HappyGrowUpInfoResponse _happyGrowUpInfoResponse;
		private RedPointIndication _redPointIndication;
		private TeamPosIndication _teamPosIndication;
        private ScratchcardInfoIndication _scratchcardInfoIndication;
        /// <summary>
        /// The list is created at construction and is readonly, so takeRedEnvelopeIds is never
        /// null. Callers fill it through Add rather than by replacing it.
        /// </summary>
        private readonly List<string> _takeRedEnvelopeIds = new List<string>();
        private RareTreasureResponse _rareTreasureResponse;

        /// <summary>
        /// Tags 1 to 15 keep each field key to one byte. For tag 15 with wire type 2 the key is 15
        /// shifted left by 3, plus 2, which is 122 and below 128. A tag of 16 would give 130 and
        /// need two bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"getChapterAwardInfoResponse", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GetChapterAwardInfoResponse getChapterAwardInfoResponse
        {
            get { return _getChapterAwardInfoResponse; }
            set { _getChapterAwardInfoResponse = value; }
        }

		[ProtoMember(2, IsRequired = false, Name = @"getHerosResponse", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public GetHerosResponse getHerosResponse
		{
			get { return _getHerosResponse; }
			set { _getHerosResponse = value; }
		}
        /// <summary>
        /// The same pattern repeats for every nested member: IsRequired false with a null default
        /// means an unset member costs no bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"mainCityFunctionsResponse", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MainCityFunctionsResponse mainCityFunctionsResponse
        {
            get { return _mainCityFunctionsResponse; }
            set { _mainCityFunctionsResponse = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"getAllStoryNodeResponse", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GetAllStoryNodeResponse getAllStoryNodeResponse
        {
            get { return _getAllStoryNodeResponse; }
            set { _getAllStoryNodeResponse = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"getAllSeenPlotIdsResponse", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GetAllSeenPlotIdsResponse getAllSeenPlotIdsResponse
        {
            get { return _getAllSeenPlotIdsResponse; }
            set { _getAllSeenPlotIdsResponse = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"getAllActivityResponse", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GetAllActivityResponse getAllActivityResponse
        {
            get { return _getAllActivityResponse; }
            set { _getAllActivityResponse = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"isOpenTurntableRandomResponse", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public IsOpenTurntableRandomResponse isOpenTurntableRandomResponse
		{
			get { return _isOpenTurntableRandomResponse; }
			set { _isOpenTurntableRandomResponse = value; }
		}

        [ProtoMember(8, IsRequired = false, Name = @"sevenRewardGetInfoResponse", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SevenRewardGetInfoResponse sevenRewardGetInfoResponse
        {
            get { return _sevenRewardGetInfoResponse; }
            set { _sevenRewardGetInfoResponse = value; }
        }

        [ProtoMember(9, IsRequired = false, Name = @"backSevenRewardInfoResponse", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public BackSevenRewardInfoResponse backSevenRewardInfoResponse
        {
            get { return _backSevenRewardInfoResponse; }
            set { _backSevenRewardInfoResponse = value; }
        }

        [ProtoMember(10, IsRequired = false, Name = @"happyGrowUpInfoResponse", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public HappyGrowUpInfoResponse happyGrowUpInfoResponse
        {
            get { return _happyGrowUpInfoResponse; }
            set { _happyGrowUpInfoResponse = value; }
        }

        [ProtoMember(11, IsRequired = false, Name = @"redPointIndication", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RedPointIndication redPointIndication
        {
            get { return _redPointIndication; }
            set { _redPointIndication = value; }
        }

        [ProtoMember(12, IsRequired = false, Name = @"teamPosIndication", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public TeamPosIndication teamPosIndication
        {
            get { return _teamPosIndication; }
            set { _teamPosIndication = value; }
        }

        [ProtoMember(13, IsRequired = false, Name = @"scratchcardInfoIndication", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public ScratchcardInfoIndication scratchcardInfoIndication
        {
            get { return _scratchcardInfoIndication; }
            set { _scratchcardInfoIndication = value; }
        }

        /// <summary>
        /// This is a repeated field, so each string is written as its own entry with key 114 (14
        /// shifted left by 3, plus 2). It has no setter, so the deserializer adds items to the
        /// existing list. Deserializing into an instance that already holds items appends to them
        /// instead of replacing them. An empty list writes nothing.
        /// </summary>
        [ProtoMember(14, Name = @"takeRedEnvelopeIds", DataFormat = DataFormat.Default)]
        public List<string> takeRedEnvelopeIds
        {
            // This returns the live list rather than a copy, so changes made by a caller show up
            // in the next serialization.
            get { return _takeRedEnvelopeIds; }
        }

        /// <summary>
        /// Tag 15 is the last tag whose key fits in one byte. The tags are not in the same order as
        /// the backing fields, so wire order follows the tag numbers only.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = @"rareTreasureResponse", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RareTreasureResponse rareTreasureResponse
        {
            get { return _rareTreasureResponse; }
            set { _rareTreasureResponse = value; }
        }

      	
		/// <summary>
		/// Keeps fields with unrecognised tags when data from a newer sender is read, created
		/// lazily by GetExtensionObject, so reserializing does not lose them.
		/// </summary>
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
