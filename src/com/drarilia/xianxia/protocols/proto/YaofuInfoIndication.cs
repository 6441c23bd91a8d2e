/*
 * Describes the YaofuInfoIndication message: one repeated list of nested Yaofu entries at tag 1.
 * Each Yaofu has seven required fields, a string id and six ints. Required fields are written on
 * every serialization whatever their value. The outer list is readonly and filled in place by
 * protobuf-net.
 */
namespace com.drarilia.xianxia.protocols.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"YaofuInfoIndication")]
	public partial class YaofuInfoIndication : global::ProtoBuf.IExtensible
	{
		public YaofuInfoIndication() {}
		
		/// <summary>
		/// The element type is written with its full namespace. An empty list sends no tag 1
		/// entries, and each element is written as its own length-prefixed sub-message.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.YaofuInfoIndication.Yaofu> _yaofu = new global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.YaofuInfoIndication.Yaofu>();
		[global::ProtoBuf.ProtoMember(1, Name=@"yaofu", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.YaofuInfoIndication.Yaofu> yaofu
		{
			get { return _yaofu; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Yaofu")]
		public partial class Yaofu : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// protobuf-net creates one of these per list element before reading that element's
			/// fields.
			/// </summary>
			public Yaofu() {}
			
			/// <summary>
			/// id has no initializer, so it is null until it is set or read from tag 1.
			/// </summary>
			private string _id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string id
			{
				get { return _id; }
				set { _id = value; }
			}
			private int _templateId;
			/// <summary>
			/// These ints are required, so they are written even when 0. The optional members of
			/// the other messages here are instead skipped at their defaults.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int templateId
			{
				get { return _templateId; }
				set { _templateId = value; }
			}
			private int _level;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int level
			{
				get { return _level; }
				set { _level = value; }
			}
			private int _exp;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int exp
			{
				get { return _exp; }
				set { _exp = value; }
			}
			private int _star;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int star
			{
				get { return _star; }
				set { _star = value; }
			}
			private int _lock;
			/// <summary>
			/// The wire name is lock; the C# property needs the @ escape because lock is a keyword.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"lock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int @lock
			{
				get { return _lock; }
				set { _lock = value; }
			}
			private int _rebirth;
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"rebirth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int rebirth
			{
				get { return _rebirth; }
				set { _rebirth = value; }
			}
			/// <summary>
			/// Each Yaofu keeps its own unknown-field store, separate from the outer message's
			/// store.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
	}
	
	
}
