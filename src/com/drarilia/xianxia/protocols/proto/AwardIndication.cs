/*
 * Carries a list of awarded entries as a protobuf message that protobuf-net reads and writes from
 * the attributes below. The outer message holds only the repeated Award entries under tag 1, and
 * each Award has two required integer fields, itemId and itemNum.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto{
	[Serializable, ProtoContract(Name="AwardIndication")]
	public class AwardIndication : IExtensible
	{
        /// <summary>
        /// Created once and exposed without a setter, so deserialization appends each decoded Award
        /// to this same list instead of replacing it.
        /// </summary>
        private readonly List<com.drarilia.xianxia.protocols.proto.AwardIndication.Award> _awardList = new List<com.drarilia.xianxia.protocols.proto.AwardIndication.Award>();
        private IExtension extensionObject;


        public AwardIndication()
        {
        }

		[ProtoMember(1, Name="awardList", DataFormat = DataFormat.Default)]
		public List<com.drarilia.xianxia.protocols.proto.AwardIndication.Award> awardList
		{
			get { return this._awardList; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#region Nested classes
		[Serializable, ProtoContract(Name="Award")]
		public class Award : IExtensible
		{
            private int _itemId;
            private int _itemNum;
            private IExtension extensionObject;


            public Award()
            {
            }

			/// <summary>
			/// IsRequired makes the serializer write itemId even when it is zero; TwosComplement
			/// writes a plain varint, so 5 takes one byte while any negative number takes ten.
			/// </summary>
			[ProtoMember(1, IsRequired = true, Name="itemId", DataFormat = DataFormat.TwosComplement)]
			public int itemId
			{
				get { return this._itemId;  }
				set { this._itemId = value; }
			}

			[ProtoMember(2, IsRequired = true, Name="itemNum", DataFormat = DataFormat.TwosComplement)]
			public int itemNum
			{
				get { return this._itemNum;  }
				set { this._itemNum = value; }
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		#endregion

	}
}
