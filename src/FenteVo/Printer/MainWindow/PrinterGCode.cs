/*
 * Numeric codes for a compact printer command form: PCodeArgType tags how an argument is stored,
 * and PCodeSymbol numbers each command or axis. Values are set explicitly, some in hex, and are
 * not declared in numeric order.
 */
namespace FenteVo.Printer.MainWindow
{
    /// <summary>
    /// The scalar tags run from 1 to 3 and the others from 10 to 13.
    /// </summary>
    internal enum PCodeArgType
    {
        AT_BIT512 = 13,
        AT_INT_FLOAT = 11,
        AT_NONE = 0,
        AT_SHORT_FLOAT = 10,
        AT_STRING = 12,
        AT_UBYTE = 1,
        AT_UINT = 3,
        AT_USHORT = 2
    }

    /// <summary>
    /// Symbols fall in numeric bands: for example, axes X to E are 0 to 3, homing is 28 to 33 and
    /// the two waits are 56 and 57.
    /// </summary>
    internal enum PCodeSymbol
    {
        CARVE = 44,
        COEF_EXTRUDE = 61,
        COEF_SPEED = 60,
        COMMENT = 111,
        COPY = 43,
        DATA = 112,
        DE = 0x17,
        DELAY = 50,
        DISABLE = 0x18,
        DX = 20,
        DY = 0x15,
        DZ = 0x16,
        E = 3,
        EXTRUDER = 5,
        F = 4,
        FAN = 8,
        HOME = 0x1c,
        HOME_X = 30,
        HOME_XY = 0x21,
        HOME_Y = 0x1f,
        HOME_Z = 0x20,
        JUMP = 40,
        MODE = 0x42,
        PAUSE = 51,
        PERCENT = 9,
        PRINT = 0x29,
        RESET_E = 13,
        RESET_X = 10,
        RESET_Y = 11,
        RESET_Z = 12,
        RESUME = 52,
        RETRACT = 0x2a,
        SET_TEMP_BED = 7,
        SET_TEMP_EXTRUDER = 6,
        /// <summary>
        /// At 255 this is the largest symbol value, and every symbol fits in one byte.
        /// </summary>
        UNKNOWN = 0xff,
        WAIT_TEMP_BED = 0x39,
        WAIT_TEMP_EXTRUDER = 56,
        X = 0,
        Y = 1,
        Z = 2
    }
}
