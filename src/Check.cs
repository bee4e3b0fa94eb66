/*
 * Describes a protobuf message of three required unsigned varint fields, unit, hp and anger, used
 * as the item type of Action.checks.
 */
using System;
using ProtoBuf;

namespace QualeTra.Battle
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Check")]
    public class Check : global::ProtoBuf.IExtensible
    {
        private uint _unit;
        private uint _hp;
        private uint _anger;
        private global::ProtoBuf.IExtension extensionObject;
        public Check() {}

        /// <summary>
        /// All three fields are required, so each is written even when its value is 0; tags 1 to 3
        /// must match the schema the other side uses.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"unit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"anger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint anger
        {
            get { return _anger; }
            set { _anger = value; }
        }
        /// <summary>
        /// Unknown fields read from the wire are kept here so serializing the object again does not
        /// drop them.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
