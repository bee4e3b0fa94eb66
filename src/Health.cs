/*
 * Carries optional hp and anger values as a small nested message, which Unit exposes through its
 * health property.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace QualeTra.Battle
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Health")]
    public class Health : global::ProtoBuf.IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;
		private uint _hp = default(uint);
		
		/// <summary>
		/// Optional with default 0, so a zero hp is omitted when written and reads back as 0 when
		/// absent; anger under tag 2 works the same way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private uint _anger = default(uint);
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"anger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(uint))]
		public uint anger
		{
			get { return _anger; }
			set { _anger = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
