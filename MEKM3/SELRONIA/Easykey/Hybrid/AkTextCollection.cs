/*
 * Computes a CRC32 over question texts grouped by language. The collection asks each language in
 * list order, and each language asks its texts in list order, to append fixed-layout bytes to one
 * shared stream. Those bytes then go to SelroniaCrc32.Calculate, so reordering any list changes
 * the result.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using SELRONIA.Easykey.Hybrid.Util.Crypto;

namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// Represents a collection of AkTexts and meta data.
    /// </summary>
    public class AkTextCollection
    {
        public List<AkLanguage> Languages { get; }

        public AkTextCollection()
        {
            Languages = new List<AkLanguage>();
        }

        /// <summary>
        /// With no languages, or no texts in any of them, the buffer stays empty and the CRC is
        /// taken over zero bytes.
        /// </summary>
        public string CalculateCrc()
        {
            MemoryStream buffer = new MemoryStream();

            foreach (var language in Languages)
            {
                language.ToCrcBytes(buffer);
            }

            var result = SelroniaCrc32.Calculate(buffer.ToArray());
            return result;
        }
    }

    /// <summary>
    /// Represents language-specific AkTexts.
    /// </summary>
    public class AkLanguage
    {
        public List<AkTextData> AkTextData { get; }

        public AkLanguage()
        {
            AkTextData = new List<AkTextData>();
        }

        /// <summary>
        /// Used internally for CRC calculation
        /// </summary>
        public void ToCrcBytes(Stream output)
        {
            foreach (AkTextData akTextData in AkTextData)
            {
                akTextData.ToCrcBytes(output);
            }
        }
    }

    /// <summary>
    /// Represents the contents of a AkText
    /// </summary>
    public class AkTextData
    {
        private string _questionText;

        public int MekmTextId { get; set; }
        public string QuestionText
        {
            get => _questionText;
            // Removes every line feed and carriage return so the question stays on one line, and a
            // null value stays null; for example "Is\r\nit ok" is stored as "Isit ok".
            set => _questionText = value?.Replace("\n", "").Replace("\r", "");
        }
        public string NoText { get; set; }
        public string YesText { get; set; }
        public byte ButtonMode { get; set; }
        public byte ResultMode { get; set; }

        public void ToCrcBytes(Stream output)
        {
            // leaveOpen keeps the shared stream usable for the next text after this writer is
            // disposed.
            using (BinaryWriter writer = new BinaryWriter(output, Encoding.ASCII, leaveOpen: true))
            {
                // BinaryWriter writes the int as four little-endian bytes.
                writer.Write(MekmTextId);
                // Pads the question to 90 characters and the no and yes texts to 4 each, the same
                // widths CreateAkTextData uses, so the CRC covers the layout that is sent. Longer
                // strings are not cut, a null text pads to spaces, and non-ASCII characters become
                // '?'. The raw bytes are written without a length prefix.
                writer.Write(Encoding.ASCII.GetBytes($"{_questionText,-90}{NoText,-4}{YesText,-4}"));
                writer.Write(ButtonMode);
                writer.Write(ResultMode);
                writer.Flush();
            }
        }
    }
}
