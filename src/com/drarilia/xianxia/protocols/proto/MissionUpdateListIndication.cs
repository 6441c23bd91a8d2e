/*
 * Message carrying a batch of mission entries of type GetAllMissionsResponse.MissionProtoInfo
 * together with three optional scalars: a type, an isRefresh flag and a weekSchedule value. Each
 * scalar uses its C# default as its DefaultValue, so 0 and false are never written and a reader
 * falls back to those same values. The list is filled in place, so the property has no setter and
 * callers work on the returned instance.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace com.drarilia.xianxia.protocols.proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MissionUpdateListIndication")]
    public class MissionUpdateListIndication : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<GetAllMissionsResponse.MissionProtoInfo> _updateMissionProtoInfos = new global::System.Collections.Generic.List<GetAllMissionsResponse.MissionProtoInfo>();
        /// <summary>
        /// Each MissionProtoInfo goes out as a separate length-prefixed entry at tag 1; an empty
        /// batch contributes no bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"updateMissionProtoInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GetAllMissionsResponse.MissionProtoInfo> updateMissionProtoInfos
        {
            get { return _updateMissionProtoInfos; }
        }

        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private bool _isRefresh;
        /// <summary>
        /// A bool is encoded as a one-byte varint; only true is written, so a missing tag 3 reads
        /// as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isRefresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isRefresh
        {
            get { return _isRefresh; }
            set { _isRefresh = value; }
        }
        private int _weekSchedule;
        /// <summary>
        /// weekSchedule is dropped when it is 0, so a receiver cannot tell a value of 0 from an
        /// absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"weekSchedule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int weekSchedule
        {
            get { return _weekSchedule; }
            set { _weekSchedule = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
