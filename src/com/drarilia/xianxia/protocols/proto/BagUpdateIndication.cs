/*
 * Reports changes to the bag: lists of changed items and minds plus a required integer reason.
 * Three nested classes describe the entries: Item, with a string id and integer template, overlap,
 * type and star fields; Mind, with level, experience and two lists of RandomValue entries; and
 * RandomValue itself, a property id paired with a float. Other bag and reward messages reuse Item
 * and Mind, so changing a tag or type here also changes their wire format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto{
	[Serializable, ProtoContract(Name="BagUpdateIndication")]
	public class BagUpdateIndication : IExtensible
	{
        /// <summary>
        /// reason uses tag 4 and is required; tag 1 is not declared by this class, and items and
        /// minds sit at tags 2 and 3.
        /// </summary>
        private int _reason;
        private readonly List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> _items = new List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>();
        private readonly List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> _minds = new List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>();
        private IExtension extensionObject;


        public BagUpdateIndication()
        {
        }

		/// <summary>
		/// An empty list writes nothing, so an update may carry just the reason with both lists
		/// empty.
		/// </summary>
		[ProtoMember(2, Name="items", DataFormat = DataFormat.Default)]
		public List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item> items
		{
			get { return this._items; }
		}

		[ProtoMember(3, Name="minds", DataFormat = DataFormat.Default)]
		public List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind> minds
		{
			get { return this._minds; }
		}

		[ProtoMember(4, IsRequired = true, Name="reason", DataFormat = DataFormat.TwosComplement)]
		public int reason
		{
			get { return this._reason;  }
			set { this._reason = value; }
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		#region Nested classes
		[Serializable, ProtoContract(Name="Item")]
		public class Item : IExtensible
		{
            /// <summary>
            /// itemId is a string, unlike the integer templateId; required fields are always
            /// written, so templateId, overlap and itemType appear on the wire even when they are
            /// zero.
            /// </summary>
            private string _itemId;
            private int _templateId;
            private int _overlap;
            private int _itemType;
            /// <summary>
            /// star is the only optional Item field; zero is omitted, and an absent star reads back
            /// as zero.
            /// </summary>
            private int _star;
            private IExtension extensionObject;


            public Item()
            {
            }

			[ProtoMember(1, IsRequired = true, Name="itemId", DataFormat = DataFormat.Default)]
			public string itemId
			{
				get { return this._itemId;  }
				set { this._itemId = value; }
			}

			[ProtoMember(2, IsRequired = true, Name="templateId", DataFormat = DataFormat.TwosComplement)]
			public int templateId
			{
				get { return this._templateId;  }
				set { this._templateId = value; }
			}

			[ProtoMember(3, IsRequired = true, Name="overlap", DataFormat = DataFormat.TwosComplement)]
			public int overlap
			{
				get { return this._overlap;  }
				set { this._overlap = value; }
			}

			[ProtoMember(4, IsRequired = true, Name="itemType", DataFormat = DataFormat.TwosComplement)]
			public int itemType
			{
				get { return this._itemType;  }
				set { this._itemType = value; }
			}

			[ProtoMember(5, IsRequired = false, Name="star", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int star
			{
				get { return this._star;  }
				set { this._star = value; }
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[Serializable, ProtoContract(Name="RandomValue")]
		public class RandomValue : IExtensible
		{
            private int _propertyId;
            /// <summary>
            /// FixedSize writes the float as four little-endian bytes under wire type 5, so 1.5f
            /// costs four bytes plus its tag whatever its magnitude.
            /// </summary>
            private float _value;
            private IExtension extensionObject;


            public RandomValue()
            {
            }

			[ProtoMember(1, IsRequired = true, Name="propertyId", DataFormat = DataFormat.TwosComplement)]
			public int propertyId
			{
				get { return this._propertyId;  }
				set { this._propertyId = value; }
			}

			[ProtoMember(2, IsRequired = true, Name="value", DataFormat = DataFormat.FixedSize)]
			public float value
			{
				get { return this._value;  }
				set { this._value = value; }
			}

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[Serializable, ProtoContract(Name="Mind")]
		public class Mind : IExtensible
		{
            /// <summary>
            /// The main and vice value lists hold RandomValue entries; each decoded entry is
            /// appended in wire order, so the sender's element order is kept.
            /// </summary>
            private readonly List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.RandomValue> _mainRandomValues = new List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.RandomValue>();
            private readonly List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.RandomValue> _viceRandomValues = new List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.RandomValue>();
            private int _templateId;
            private string _id;
            private int _exp;
            private int _level;
            private string _heroId;
            /// <summary>
            /// isLock and hadTime are required like the other Mind scalars, so false and zero are
            /// still written.
            /// </summary>
            private bool _isLock;
            private int _hadTime;
            /// <summary>
            /// Not marked packed, so each int is written with its own tag; three tids cost three
            /// tag-and-varint pairs. Decoded values are appended to this list.
            /// </summary>
            private readonly List<int> _mainTids = new List<int>();
            /// <summary>
            /// viceIds holds plain ints while viceRandomValues holds RandomValue messages; nothing
            /// in this class ties the lengths of the two lists together.
            /// </summary>
            private readonly List<int> _viceIds = new List<int>();
            private IExtension extensionObject;


            public Mind()
            {
            }

			[ProtoMember(1, IsRequired = true, Name="templateId", DataFormat = DataFormat.TwosComplement)]
			public int templateId
			{
				get { return this._templateId;  }
				set { this._templateId = value; }
			}

			[ProtoMember(2, IsRequired = true, Name="id", DataFormat = DataFormat.Default)]
			public string id
			{
				get { return this._id;  }
				set { this._id = value; }
			}

			/// <summary>
			/// exp and level are independent ints here; nothing in this class derives one from the
			/// other.
			/// </summary>
			[ProtoMember(3, IsRequired = true, Name="exp", DataFormat = DataFormat.TwosComplement)]
			public int exp
			{
				get { return this._exp;  }
				set { this._exp = value; }
			}

			[ProtoMember(4, IsRequired = true, Name="level", DataFormat = DataFormat.TwosComplement)]
			public int level
			{
				get { return this._level;  }
				set { this._level = value; }
			}

			[ProtoMember(5, IsRequired = true, Name="heroId", DataFormat = DataFormat.Default)]
			public string heroId
			{
				get { return this._heroId;  }
				set { this._heroId = value; }
			}

			[ProtoMember(6, Name="mainRandomValues", DataFormat = DataFormat.Default)]
			public List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.RandomValue> mainRandomValues
			{
				get { return this._mainRandomValues; }
			}

			[ProtoMember(7, Name="viceRandomValues", DataFormat = DataFormat.Default)]
			public List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.RandomValue> viceRandomValues
			{
				get { return this._viceRandomValues; }
			}

			[ProtoMember(8, IsRequired = true, Name="isLock", DataFormat = DataFormat.Default)]
			public bool isLock
			{
				get { return this._isLock;  }
				set { this._isLock = value; }
			}

			[ProtoMember(9, IsRequired = true, Name="hadTime", DataFormat = DataFormat.TwosComplement)]
			public int hadTime
			{
				get { return this._hadTime;  }
				set { this._hadTime = value; }
			}

			[ProtoMember(10, Name="mainTids", DataFormat = DataFormat.TwosComplement)]
			public List<int> mainTids
			{
				get { return this._mainTids; }
			}

			[ProtoMember(11, Name="viceIds", DataFormat = DataFormat.TwosComplement)]
			public List<int> viceIds
			{
				get { return this._viceIds; }
			}

			/// <summary>
			/// Each nested class keeps its own extension object, so unknown tags inside a Mind stay
			/// with that Mind rather than with the outer message.
			/// </summary>
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		#endregion

	}
}
