/*
 * A protobuf-net message holding a repeated list of nested ItemGet entries under field 1. Each
 * ItemGet is its own sub-message with required itemId and star and an optional type, and it
 * carries its own unknown-field holder separate from the outer one.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroRandGetResponse")]
    public class HeroRandGetResponse : IExtensible
    {
		
		private readonly List<HeroRandGetResponse.ItemGet> _rewards = new List<HeroRandGetResponse.ItemGet>();
		[ProtoMember(1, Name = @"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<HeroRandGetResponse.ItemGet> rewards
		{
			get { return _rewards; }
		}
  
        /// <summary>
        /// Each list element is written as a separate length-delimited sub-message, so one
        /// ItemGet's fields never mix with another's.
        /// </summary>
        [Serializable, ProtoContract(Name = @"ItemGet")]
        public class ItemGet : IExtensible
        {
			
			private int _itemId;
			[ProtoMember(1, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int itemId
			{
				get { return _itemId; }
				set { _itemId = value; }
			}

			private int _star;
			[ProtoMember(2, IsRequired = true, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int star
			{
				get { return _star; }
				set { _star = value; }
			}

			/// <summary>
			/// Optional with default 0: a type of 0 is not written, and a reader that sees no field
			/// 3 leaves it at 0, so 0 and absent look alike.
			/// </summary>
			private int _type = default(int);
			[ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int type
			{
				get { return _type; }
				set { _type = value; }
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
