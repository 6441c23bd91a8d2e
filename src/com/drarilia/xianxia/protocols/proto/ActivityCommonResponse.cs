/*
 * Declares protobuf-net message contracts for an activity response. The outer message has no
 * fields of its own and acts as a container for two nested messages. One holds an activity's
 * display text, icon, start and end values, id and type. The other holds a price tier with target
 * and charged counts, a state and an award string. Every field is optional with a declared
 * default, so protobuf-net leaves a field off the wire when it holds that default, and a reader
 * gets the initializer value back. Each message keeps unknown wire fields in its own extension
 * object, created on demand.
 */
namespace com.drarilia.xianxia.protocols.proto {
    
    
    /// <summary>荣誉殿堂通用接口--返回结构</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityCommonResponse")]
    public partial class ActivityCommonResponse : global::ProtoBuf.IExtensible {
        
        /// <summary>
        /// protobuf-net needs this public parameterless constructor to create the instance before
        /// it fills in members on read.
        /// </summary>
        public ActivityCommonResponse() {}
        
        /// <summary>
        /// Holds wire fields whose numbers match no member here; it stays null until requested with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Delegates to Extensible.GetExtensionObject, which creates the store when createIfMissing
        /// is true; the kept fields are written back out when this instance is serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityTitle")]
        public partial class ActivityTitle : global::ProtoBuf.IExtensible {
            
            public ActivityTitle() {}
            
            /// <summary>
            /// Starts as "", which is also the declared default, so an instance read from a message
            /// without field 1 holds "" rather than null, and an empty title is never written.
            /// </summary>
            private string _activityTitle = string.Empty;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activityTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string activityTitle {
                get { return _activityTitle; }
                set { _activityTitle = value; }
            }
            private string _activityDescribeInfo = string.Empty;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activityDescribeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string activityDescribeInfo {
                get { return _activityDescribeInfo; }
                set { _activityDescribeInfo = value; }
            }
            /// <summary>
            /// Strings with DataFormat.Default go on the wire as length-prefixed UTF-8.
            /// </summary>
            private string _activityIcon = string.Empty;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activityIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string activityIcon {
                get { return _activityIcon; }
                set { _activityIcon = value; }
            }
            /// <summary>
            /// TwosComplement writes a plain varint: values 0 to 127 take one byte and up to 16383
            /// take two, but any negative value takes ten. Because it is the default, 0 is never
            /// sent.
            /// </summary>
            private int _activityStartTime = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activityStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int activityStartTime {
                get { return _activityStartTime; }
                set { _activityStartTime = value; }
            }
            /// <summary>
            /// Because 0 is omitted, a receiver cannot tell an end value of 0 from one that was
            /// never set; the same holds for every int member in this file.
            /// </summary>
            private int _activityEndTime = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"activityEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int activityEndTime {
                get { return _activityEndTime; }
                set { _activityEndTime = value; }
            }
            private int _activityId = default(int);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int activityId {
                get { return _activityId; }
                set { _activityId = value; }
            }
            /// <summary>
            /// Peers match fields by number, not by property or Name text, so numbers 1 to 7 must
            /// not change.
            /// </summary>
            private int _activityType = default(int);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int activityType {
                get { return _activityType; }
                set { _activityType = value; }
            }
            /// <summary>
            /// Unknown fields inside a nested title stay with that title instance, apart from the
            /// outer message's store.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityPriceGear")]
        public partial class ActivityPriceGear : global::ProtoBuf.IExtensible {
            
            public ActivityPriceGear() {}
            
            private int _priceGear = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"priceGear", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int priceGear {
                get { return _priceGear; }
                set { _priceGear = value; }
            }
            /// <summary>
            /// Example: priceGear 3, targetNum 5 and chargeNum 0 are written as fields 1 and 2
            /// only, and the reader gets chargeNum 0 back from the initializer.
            /// </summary>
            private int _targetNum = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int targetNum {
                get { return _targetNum; }
                set { _targetNum = value; }
            }
            private int _chargeNum = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chargeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int chargeNum {
                get { return _chargeNum; }
                set { _chargeNum = value; }
            }
            private int _state = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int state {
                get { return _state; }
                set { _state = value; }
            }
            /// <summary>
            /// Field 5 carries the award as one string, and this type does no parsing of it.
            /// </summary>
            private string _activityAwardStr = string.Empty;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"activityAwardStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string activityAwardStr {
                get { return _activityAwardStr; }
                set { _activityAwardStr = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
