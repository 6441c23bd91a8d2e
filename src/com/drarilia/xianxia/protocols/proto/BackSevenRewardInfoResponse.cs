/*
 * Reports a seven-day reward activity: a repeated list of per-day entries, start and end times,
 * and two flags. The list comes first at tag 1 and the scalars follow at tags 2 to 5; all scalars
 * are optional, so zero times and false flags are omitted when written and come back as zero or
 * false when absent on read. Each BackSevenRewardInfo pairs a day number with an integer state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto{
	[Serializable, ProtoContract(Name="BackSevenRewardInfoResponse")]
	public class BackSevenRewardInfoResponse : IExtensible
	{
        /// <summary>
        /// Long rather than int, so values beyond the 32-bit range survive; as a varint, a large
        /// positive value takes up to nine bytes and a negative one takes ten.
        /// </summary>
        private long _startTime;
        private long _endTime;
        /// <summary>
        /// A bool with DataFormat.Default is written as a one-byte varint; false equals the default
        /// and is therefore left out.
        /// </summary>
        private bool _isOpen;
        private bool _isGetBackGift;
        private readonly List<com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse.BackSevenRewardInfo> _sevenRewardList = new List<com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse.BackSevenRewardInfo>();
        private IExtension extensionObject;


        public BackSevenRewardInfoResponse()
        {
        }

		[ProtoMember(1, Name="sevenRewardList", DataFormat = DataFormat.Default)]
		public List<com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse.BackSevenRewardInfo> sevenRewardList
		{
			get { return this._sevenRewardList; }
		}

		[ProtoMember(2, IsRequired = false, Name="startTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long startTime
		{
			get { return this._startTime;  }
			set { this._startTime = value; }
		}

		[ProtoMember(3, IsRequired = false, Name="endTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long endTime
		{
			get { return this._endTime;  }
			set { this._endTime = value; }
		}

		[ProtoMember(4, IsRequired = false, Name="isOpen", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isOpen
		{
			get { return this._isOpen;  }
			set { this._isOpen = value; }
		}

		[ProtoMember(5, IsRequired = false, Name="isGetBackGift", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isGetBackGift
		{
			get { return this._isGetBackGift;  }
			set { this._isGetBackGift = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#region Nested classes
		[Serializable, ProtoContract(Name="BackSevenRewardInfo")]
		public class BackSevenRewardInfo : IExtensible
		{
            /// <summary>
            /// sevenRewardState and day are both optional, so an entry with day 0 and state 0 is
            /// written as an empty nested message but still counts as one list element.
            /// </summary>
            private int _sevenRewardState;
            private int _day;
            private IExtension extensionObject;


            public BackSevenRewardInfo()
            {
            }

			[ProtoMember(1, IsRequired = false, Name="sevenRewardState", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int sevenRewardState
			{
				get { return this._sevenRewardState;  }
				set { this._sevenRewardState = value; }
			}

			[ProtoMember(2, IsRequired = false, Name="day", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int day
			{
				get { return this._day;  }
				set { this._day = value; }
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		#endregion

	}
}
