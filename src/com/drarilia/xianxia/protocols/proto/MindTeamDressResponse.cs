/*
 * Response to the dress request, carrying a required new team id, an optional hero id, a repeated
 * list of team ids and a repeated list of per-hero entries. Each MindHeroInfo nests its own
 * repeated MindStateInfo items, and each of those holds two optional strings, so the data forms a
 * two-level tree under the response.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.drarilia.xianxia.protocols.proto
{
  	[ProtoContract(Name="MindTeamDressResponse")]
	[Serializable]
	public class MindTeamDressResponse : IExtensible
	{
		/// <summary>
		/// Each element is written as its own length-delimited field 1 entry, and reading appends
		/// the elements to this list in wire order.
		/// </summary>
		private readonly List<MindHeroInfo> _mindHeroInfo = new List<MindHeroInfo>();
		[ProtoMember(1, Name="mindHeroInfo", DataFormat = DataFormat.Default)]
		public List<MindHeroInfo> mindHeroInfo
		{
			get { return _mindHeroInfo; }
		}

		private int _newTeamId;
		/// <summary>
		/// Required, so it is written even when zero, unlike the optional fields beside it.
		/// </summary>
		[ProtoMember(2, IsRequired=true, Name="newTeamId", DataFormat = DataFormat.TwosComplement)]
		public int newTeamId
		{
			get { return _newTeamId; }
			set { _newTeamId = value; }
		}

		private string _optHeroId = string.Empty;
		[ProtoMember(3, IsRequired=false, Name="optHeroId", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string optHeroId
		{
			get { return _optHeroId; }
			set { _optHeroId = value; }
		}

		private readonly List<int> _releaseMindTeamId = new List<int>();
		[ProtoMember(4, Name="releaseMindTeamId", DataFormat = DataFormat.TwosComplement)]
		public List<int> releaseMindTeamId
		{
			get { return _releaseMindTeamId; }
		}
    
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
	  	/// <summary>
	  	/// Field numbers are scoped to this nested type, so its field 1 does not clash with the
	  	/// outer field 1.
	  	/// </summary>
	  	[ProtoContract(Name="MindHeroInfo")]
		[Serializable]
		public class MindHeroInfo : IExtensible
		{
			private string _heroId;
			[ProtoMember(1, IsRequired=true, Name="heroId", DataFormat = DataFormat.Default)]
			public string heroId
			{
				get { return _heroId; }
				set { _heroId = value; }
			}

			private readonly List<MindStateInfo> _mindStateInfo = new List<MindStateInfo>();
			[ProtoMember(2, Name="mindStateInfo", DataFormat = DataFormat.Default)]
			public List<MindStateInfo> mindStateInfo
			{
				get { return _mindStateInfo; }
			}
	    
			/// <summary>
			/// Each nested instance keeps its own unknown-field store, separate from the outer
			/// response's store.
			/// </summary>
			private IExtension extensionObject;

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
			
	  	[ProtoContract(Name="MindStateInfo")]
		[Serializable]
		public class MindStateInfo : IExtensible
		{
			private string _mindId = string.Empty;
			[ProtoMember(1, IsRequired=false, Name="mindId", DataFormat = DataFormat.Default)]
			[DefaultValue("")]
			public string mindId
			{
				get { return _mindId; }
				set { _mindId = value; }
			}

			/// <summary>
			/// The default is an empty string, so an unset value is left off the wire and reads
			/// back as empty rather than null.
			/// </summary>
			private string _unloadId = string.Empty;
			[ProtoMember(2, IsRequired=false, Name="unloadId", DataFormat = DataFormat.Default)]
			[DefaultValue("")]
			public string unloadId
			{
				get { return _unloadId; }
				set { _unloadId = value; }
			}
	    
			private IExtension extensionObject;

			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
				
  	}

}
