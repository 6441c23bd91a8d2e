/*
 * Message reporting an integer count and two floating-point values, increase_speed and capacity.
 * All three are optional and are skipped on the wire when they hold zero.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MineInfoResponse")]
    public class MineInfoResponse : global::ProtoBuf.IExtensible
    {
        private int _curNum;
        /// <summary>
        /// Varint-encoded; since 0 equals the DefaultValue, a count of 0 is never written and reads
        /// back as 0 from the field's default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"curNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int curNum
        {
            get { return _curNum; }
            set { _curNum = value; }
        }
        private float _increase_speed;
        /// <summary>
        /// FixedSize stores the float as four raw bytes rather than a varint, so every value that
        /// is present costs four bytes plus its tag, whatever its size.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"increase_speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float increase_speed
        {
            get { return _increase_speed; }
            set { _increase_speed = value; }
        }
        private float _capacity;
        /// <summary>
        /// Also four fixed bytes; 0f is the default and is omitted, so a receiver cannot tell a
        /// zero capacity from one that was never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"capacity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float capacity
        {
            get { return _capacity; }
            set { _capacity = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
