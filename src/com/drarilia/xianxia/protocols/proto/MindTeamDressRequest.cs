/*
 * Request pairing an integer team id with a hero id string. Both fields are required, so
 * protobuf-net writes them even when they hold their defaults.
 */
using System;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
  	[ProtoContract(Name="MindTeamDressRequest")]
	[Serializable]
	public class MindTeamDressRequest : IExtensible
	{
		private int _mindTeamId;
		[ProtoMember(1, IsRequired=true, Name="mindTeamId", DataFormat = DataFormat.TwosComplement)]
		public int mindTeamId
		{
			get { return _mindTeamId; }
			set { _mindTeamId = value; }
		}

		/// <summary>
		/// Has no initializer, so it starts as null, not empty.
		/// </summary>
		private string _heroId;
		[ProtoMember(2, IsRequired=true, Name="heroId", DataFormat = DataFormat.Default)]
		public string heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}
    
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
