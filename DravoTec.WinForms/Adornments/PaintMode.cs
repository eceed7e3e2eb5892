/*
 * Bit-packed paint codes stored per side, corner and rectangle in BorderSettings.
 */
namespace DravoTec.WinForms.Adornments
{
    internal enum PaintMode
    {
        /// <summary>
        /// Option01 to Option09 each hold one bit, from 0x100 up to 0x10000.
        /// </summary>
        Option01 = 0x100,
        Option02 = 0x200,
        Option03 = 0x400,
        Option04 = 0x800,
        Option05 = 0x1000,
        Option06 = 0x2000,
        Option07 = 0x4000,
        Option08 = 0x8000,
        Option09 = 0x10000,
        /// <summary>
        /// Option10 is the OR of Option01 through Option09, so ANDing a value with it keeps only
        /// those bits.
        /// </summary>
        Option10 = 0x1FF00,
        /// <summary>
        /// Option11 to Option37 fit in the low byte, below every bit flag.
        /// </summary>
        Option11 = 0x1,
        Option12 = 0x2,
        Option13 = 0x3,
        Option14 = 0x4,
        Option15 = 0x5,
        Option16 = 0x6,
        Option17 = 0x7,
        Option18 = 0x8,
        Option19 = 0x9,
        Option20 = 0xA,
        Option21 = 0xB,
        Option22 = 0xC,
        Option23 = 0xD,
        Option24 = 0xE,
        Option25 = 0xF,
        Option26 = 0x10,
        Option27 = 0x11,
        Option28 = 0x12,
        Option29 = 0x13,
        Option30 = 0x14,
        Option31 = 0x15,
        Option32 = 0x16,
        Option33 = 0x17,
        Option34 = 0x18,
        Option35 = 0x19,
        Option36 = 0x1A,
        Option37 = 0x1F,
        /// <summary>
        /// The remaining members combine a low-byte code with flag bits, for example Option38
        /// 0x1101 = Option05 | Option01 | Option11.
        /// </summary>
        Option38 = 0x1101,
        Option39 = 0xA102,
        Option40 = 0x4103,
        Option41 = 0x1A04,
        Option42 = 0x4A05,
        Option43 = 0x1406,
        Option44 = 0xA407,
        Option45 = 0x4408,
        Option46 = 0x809,
        Option47 = 0x80A,
        Option48 = 0x80B,
        Option49 = 0x800C,
        Option50 = 0x800D,
        Option51 = 0x800E,
        Option52 = 0x1110F,
        Option53 = 0x14111,
        Option54 = 0x11414,
        Option55 = 0x14416,
        Option56 = 0x1A110,
        Option57 = 0x11A12,
        Option58 = 0x14A13,
        Option59 = 0x1A415,
        Option60 = 0x1117,
        Option61 = 0x4118,
        Option62 = 0x1419,
        Option63 = 0x441A
    }
}
