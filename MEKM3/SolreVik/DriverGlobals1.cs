/*
 * Decrypts the caller's text after wrapping it between a fixed prefix and suffix, using a
 * MekmCrypt keyed by k.
 */
namespace SolreVik
{
    public partial class DriverGlobals
    {

        static string xB="/ba+g+GbjjHS0ER42lt53";

        public static string GetStringB(string k, string b) {
            using (ElviLix.MekmCrypt c = new ElviLix.MekmCrypt(k))
            { return c.Decrypt(xB + b + "miqX3Q2GznxS1V5BMkri8", false); }
        }



        public static bool ImmediatelyLookForAlarms = false;

    }
}
