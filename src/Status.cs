using System;
using ProtoBuf;

// enum Status
namespace QualeTra.Battle
{
    /// <summary>
    /// Status carried by BuffEffect and Damage. Normal (0) is their default and is not written.
    /// </summary>
    [ProtoContract(Name = @"Status")]
    public enum Status
    {
        [ProtoEnum(Name = @"Normal", Value = 0)]
        Normal = 0,
    }
}
