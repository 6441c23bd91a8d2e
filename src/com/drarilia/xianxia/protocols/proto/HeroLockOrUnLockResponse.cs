/*
 * Carries the same two fields as HeroLockOrUnLockRequest, heroId and lockTag under tags 1 and 2,
 * but both are optional here: each is written only when it differs from its declared default.
 */
using ProtoBuf;
using System;

namespace com.drarilia.xianxia.protocols.proto
{
    [Serializable, ProtoContract(Name = @"HeroLockOrUnLockResponse")]
    public class HeroLockOrUnLockResponse : IExtensible
    {
		
		private string _heroId = string.Empty;
		[ProtoMember(1, IsRequired = false, Name = @"heroId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string heroId
		{
			get { return _heroId; }
			set { _heroId = value; }
		}

		/// <summary>
		/// The initializer and the DefaultValue attribute must agree: a reader that finds no field
		/// 2 keeps this 0, which is exactly the value the writer skipped.
		/// </summary>
		private int _lockTag = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"lockTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lockTag
		{
			get { return _lockTag; }
			set { _lockTag = value; }
		}
  
        private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
