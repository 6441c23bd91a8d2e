/*
 * A protobuf-net message holding a repeated list of nested HeroUseRankDate entries. Each entry
 * pairs a required int templateId with two required floats, commonFightRate and arenaFightRate,
 * and all three are written even when zero.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroUseRankResponse")]
    public class HeroUseRankResponse : IExtensible
    {
		
		/// <summary>
		/// List order is preserved on the wire; nothing here sorts entries or removes duplicates by
		/// templateId.
		/// </summary>
		private readonly List<HeroUseRankResponse.HeroUseRankDate> _heroUseRankDateList = new List<HeroUseRankResponse.HeroUseRankDate>();
		[ProtoMember(1, Name = @"heroUseRankDateList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<HeroUseRankResponse.HeroUseRankDate> heroUseRankDateList
		{
			get { return _heroUseRankDateList; }
		}
  
        [Serializable, ProtoContract(Name = @"HeroUseRankDate")]
        public class HeroUseRankDate : IExtensible
        {
			
			private int _templateId;
			[ProtoMember(1, IsRequired = true, Name = @"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int templateId
			{
				get { return _templateId; }
				set { _templateId = value; }
			}

			private float _commonFightRate;
			/// <summary>
			/// FixedSize stores the float as four raw bytes, so each value costs four bytes plus
			/// its tag whatever its magnitude.
			/// </summary>
			[ProtoMember(2, IsRequired = true, Name = @"commonFightRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			public float commonFightRate
			{
				get { return _commonFightRate; }
				set { _commonFightRate = value; }
			}

			private float _arenaFightRate;
			/// <summary>
			/// Same encoding as commonFightRate; because both rates are required, the writer always
			/// emits them together.
			/// </summary>
			[ProtoMember(3, IsRequired = true, Name = @"arenaFightRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			public float arenaFightRate
			{
				get { return _arenaFightRate; }
				set { _arenaFightRate = value; }
			}
      
            private IExtension extensionObject;
		     IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
