/*
 * Request carrying a required integer operation code and an optional nested MindTeamInfo. The
 * nested type describes one team by id, name, hero id and a list of ids. Every nested field is
 * optional, so a sender fills in only the ones it needs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
  	[ProtoContract(Name="MindTeamPosOptRequest")]
	[Serializable]
	public class MindTeamPosOptRequest : IExtensible
	{
		private int _optType;
		[ProtoMember(1, IsRequired=true, Name="optType", DataFormat = DataFormat.TwosComplement)]
		public int optType
		{
			get { return _optType; }
			set { _optType = value; }
		}

		/// <summary>
		/// Null by default and marked DefaultValue(null). When it is unset, the field is left off
		/// the wire and a reader gets null, so check it before dereferencing.
		/// </summary>
		private MindTeamInfo _mindTeamInfo = null;
		[ProtoMember(2, IsRequired=false, Name="mindTeamInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MindTeamInfo mindTeamInfo
		{
			get { return _mindTeamInfo; }
			set { _mindTeamInfo = value; }
		}
    
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	  	[ProtoContract(Name="MindTeamInfo")]
		[Serializable]
		public class MindTeamInfo : IExtensible
		{
			/// <summary>
			/// After a round trip, an unset team id cannot be told apart from a zero one, because
			/// zero matches the default and is not written.
			/// </summary>
			private int _mindTeamId;
			[ProtoMember(1, IsRequired=false, Name="mindTeamId", DataFormat = DataFormat.TwosComplement)]
			[DefaultValue(default(int))]
			public int mindTeamId
			{
				get { return _mindTeamId; }
				set { _mindTeamId = value; }
			}

			private string _mindTeamName = string.Empty;
			[ProtoMember(2, IsRequired=false, Name="mindTeamName", DataFormat = DataFormat.Default)]
			[DefaultValue("")]
			public string mindTeamName
			{
				get { return _mindTeamName; }
				set { _mindTeamName = value; }
			}

			/// <summary>
			/// Keeps ids in insertion order. Duplicates are kept as they are, since the list does
			/// no checking.
			/// </summary>
			private readonly List<string> _mindIds = new List<string>();
			[ProtoMember(3, Name="mindIds", DataFormat = DataFormat.Default)]
			public List<string> mindIds
			{
				get { return _mindIds; }
			}

			private string _heroId = string.Empty;
			[ProtoMember(4, IsRequired=false, Name="heroId", DataFormat = DataFormat.Default)]
			[DefaultValue("")]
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

}
