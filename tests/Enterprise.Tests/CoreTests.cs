using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ElviLix;
using MEKM3;
using Xunit;

namespace Enterprise.Tests
{
    public class CoreTests
    {
        [Fact]
        public void MekmCryptEncryptsAndDecryptsBack()
        {
            using (var crypt = new MekmCrypt("Geheim"))
            {
                string a = crypt.Encrypt("Fahrer Müller");
                string b = crypt.Encrypt("Fahrer Müller");
                Assert.NotEqual("Fahrer Müller", a);
                Assert.NotEqual(a, b);
                Assert.Equal("Fahrer Müller", crypt.Decrypt(a));
                Assert.Equal("Fahrer Müller", crypt.Decrypt(b));
            }
            using (var other = new MekmCrypt("Anders"))
            using (var crypt = new MekmCrypt("Geheim"))
                Assert.NotEqual("Fahrer Müller", other.Decrypt(crypt.Encrypt("Fahrer Müller")));
        }

        [Fact]
        public void MekmCryptRefusesWithoutKey()
        {
            MekmCrypt.DestroyK();
            using (var crypt = new MekmCrypt(false))
                Assert.Throws<MekmCryptNoKeyException>(() => crypt.Encrypt("x"));
        }

        [Fact]
        public void MekmHashRepeatsSha512OverItsHexText()
        {
            byte[] data;
            using (var sha = SHA512.Create())
            {
                data = sha.ComputeHash(Encoding.UTF8.GetBytes("passwort"));
                for (int i = 0; i < 64; i++)
                    data = sha.ComputeHash(Encoding.UTF8.GetBytes(string.Concat(data.Select(x => x.ToString("x2")))));
            }
            Assert.Equal(string.Concat(data.Select(x => x.ToString("x2"))), MekmHash.Hash64("passwort"));
        }

        [Fact]
        public void CsvWriterQuotesFieldsWithSeparatorOrQuote()
        {
            string file = Path.GetTempFileName();
            using (var csv = new CsvWriter(file, ','))
            {
                csv.WriteElement("Modul");
                csv.WriteElement("a,b");
                csv.WriteElement("Zoll \"12\"");
                csv.WriteLine();
                csv.WriteElement("x;y");
            }
            Assert.Equal(new[] { "Modul,\"a,b\",\"Zoll \"\"12\"\"\"", "x;y" }, File.ReadAllLines(file));
            File.Delete(file);
        }
    }
}
