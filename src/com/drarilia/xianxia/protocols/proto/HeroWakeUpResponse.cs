/*
 * A protobuf-net message carrying heroId and wakeUpId under the same tag numbers as
 * HeroWakeUpRequest, adding required ints wakeUpLevel and isWakeUp and two optional Skill
 * sub-messages, skill and skillUp.
 */
using ProtoBuf;
using System;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroWakeUpResponse")]
    public class HeroWakeUpResponse : IExtensible
    {
		
		private string _heroId;
		[ProtoMember(1, IsRequired = true, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}

		private int _wakeUpId;
		[ProtoMember(2, IsRequired = true, Name = @"wakeUpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int wakeUpId
		{
			get { return _wakeUpId; }
			set { _wakeUpId = value; }
		}

		private int _wakeUpLevel;
		[ProtoMember(3, IsRequired = true, Name = @"wakeUpLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int wakeUpLevel
		{
			get { return _wakeUpLevel; }
			set { _wakeUpLevel = value; }
		}

		/// <summary>
		/// isWakeUp is an int, not a bool; being required, it is written even when 0.
		/// </summary>
		private int _isWakeUp;
		[ProtoMember(4, IsRequired = true, Name = @"isWakeUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isWakeUp
		{
			get { return _isWakeUp; }
			set { _isWakeUp = value; }
		}

		/// <summary>
		/// A null Skill is omitted on write and stays null when the field is absent on read, so
		/// callers must null-check skill and skillUp before use.
		/// </summary>
		private Skill _skill = null;
		[ProtoMember(5, IsRequired = false, Name = @"skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Skill skill
		{
			get { return _skill; }
			set { _skill = value; }
		}

		private Skill _skillUp = null;
		[ProtoMember(6, IsRequired = false, Name = @"skillUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Skill skillUp
		{
			get { return _skillUp; }
			set { _skillUp = value; }
		}
  
        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
