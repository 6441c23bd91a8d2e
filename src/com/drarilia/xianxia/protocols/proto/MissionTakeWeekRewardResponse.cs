/*
 * Reply message whose only field is a list of integers under tag 1, besides the holder for unknown
 * fields.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MissionTakeWeekRewardResponse")]
    public class MissionTakeWeekRewardResponse : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<int> _takeWeekRewards = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Not marked packed, so each integer is written as its own tag plus varint; an empty list
        /// writes no bytes, and values read are appended to this same list instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"takeWeekRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> takeWeekRewards
        {
            get { return _takeWeekRewards; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
