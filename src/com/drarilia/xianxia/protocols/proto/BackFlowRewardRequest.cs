/*
 * Sends a single optional integer, personalGoals, as the body of a back-flow reward request; when
 * it is left at zero the field is not written and the message encodes to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.drarilia.xianxia.protocols.proto{
	[Serializable, ProtoContract(Name="BackFlowRewardRequest")]
	public class BackFlowRewardRequest : IExtensible
	{
        private int _personalGoals;
        private IExtension extensionObject;


        public BackFlowRewardRequest()
        {
        }

		[ProtoMember(1, IsRequired = false, Name="personalGoals", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int personalGoals
		{
			get { return this._personalGoals;  }
			set { this._personalGoals = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
