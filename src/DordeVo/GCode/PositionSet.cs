/*
 * Bit flags marking which of X, Y, Z and E a position carries.
 */
namespace DordeVo.GCode
{
    using System;

    [Flags]
    public enum PositionSet
    {
        E = 0x10,
        None = 0,
        X = 2,
        Y = 4,
        Z = 8
    }
}
