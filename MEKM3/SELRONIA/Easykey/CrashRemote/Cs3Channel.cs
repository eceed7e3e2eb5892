/*
 * Six channels, SUM then X, Y, Z, MIC, VIB, numbered 0 to 5.
 */
namespace SELRONIA.Easykey.CrashRemote
{
    public enum Cs3Channel
    {
        SUM = 0,
        X = 1,
        Y = 2,
        Z = 3,
        MIC = 4,
        VIB = 5
    }
}
