using System;
using System.Text;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// Easykey Command Control (ACC) protocol, used for automated testing.
    /// </summary>
    public class AccProtocol
    {
        /// <summary>
        /// Encodes with code page 850 and wraps the bytes in an Easykey command addressed to the
        /// module. The length byte is 6 plus the encoded length, cast to byte, so data longer than
        /// 249 bytes wraps the length around.
        /// </summary>
        public static byte[] CreateAccCommand(uint moduleAddress, string data)
        {
            byte[] dataBytes = Encoding.GetEncoding(850).GetBytes(data);

            byte[] command = EasykeyProtocol.CreateCommand(
                CommandSets.MEKCommand.AccCommand,
                (byte) (6 + dataBytes.Length), // 6 = 3 for encap, 1 for cmd byte and 2 for moduleAddress
                moduleAddress,
                dataBytes);

            return command;
        }

        /// <summary>
        /// The CRC must be exactly 8 characters, the width of a hex CRC-32. Question counts are
        /// zero-padded to two digits, e.g. 5 becomes "05".
        /// </summary>
        public static string CreateAkTextStartReceive(string crc32, byte languageCount, byte totalQuestionsCount, byte askedQuestionsCount)
        {
            if (crc32.Length != 8)
            {
                throw new ArgumentOutOfRangeException("crc32");
            }

            string result = string.Format("AkTextStartReceive:CRC:{0};NoL:{1};NoQ:{2:D2};QfX:{3:D2};", crc32, languageCount, totalQuestionsCount, askedQuestionsCount);
            return result;
        }

        /// <param name="yesText">The text for the phrase "answer with yes"</param>
        /// <param name="noText">The text for the phrase "answer with no"</param>
        /// <param name="mekmTextId">The MEK-M text id. Can be 0.</param>
        /// <param name="questionText">The text of the question</param>
        /// <param name="textNumber">The sequential text number for this ak text, 0-based.</param>
        /// <param name="language">The language being used for this question.</param>
        /// <returns>Text line to send via ACC protocol during at "FHP"-test</returns>
        public static string CreateAkTextData(byte language, short textNumber, int mekmTextId, string questionText, string noText, string yesText, byte buttonMode, byte resultMode)
        {
            // Fields are fixed width: the id is padded to five digits, the question is
            // left-aligned in 90 characters and the no/yes texts in 4. Longer texts are not cut,
            // so the line grows.
            string result = string.Format("AkTextData:LNb:{0};QNb:{1:D2};Id:{2:D5};QuT:{3,-90};NegT:{4,-4};PosT:{5,-4};BnCtl:{6};RCtl:{7};", language, textNumber, mekmTextId, questionText, noText, yesText, buttonMode, resultMode);
            return result;
        }

        /// <summary>
        /// The string is "AkTextEndReceive" although the method says Test.
        /// </summary>
        public static string CreateAkTestEndReceive()
        {
            string result = "AkTextEndReceive";
            return result;
        }
    }
}
