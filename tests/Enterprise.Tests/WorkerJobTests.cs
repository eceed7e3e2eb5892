using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using MEKM3;
using NorlaRix;
using SolreVik;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    public class WorkerJobTests
    {
        /// <summary>
        /// The BTR file worker takes its settings from the driver configuration (StartWorker; without a
        /// database the start stops with its own error after the settings and folders are set), then
        /// reads a CSV file dropped into its folder against the module rows the pass has read
        /// (ImportFile). Rows that name no module, a module of a type that takes no readings, or an
        /// unreadable counter are reported by line and not counted; the file goes to the folder of
        /// imported files, and a file lacking a configured column to the folder of files not imported.
        /// </summary>
        [Fact]
        public void BtrFileWorkerReadsADroppedFileAgainstTheModulesAndReportsBadRows()
        {
            string dir = Directory.CreateDirectory(Path.Combine(TestFolders.Root, "btr-" + Guid.NewGuid().ToString("N"))).FullName;
            string cfg = "chkHeadlines=1;txtIDColName=ID;txtBtrColName=BTR;txtEffColName=EFF;optNotImportedMove=1;txtNotImportedMove=bad;optImportedMove=1;txtImportedMove=done";
            var worker = new MekmFileWorkerBtrImport(Guid.NewGuid(), "Data Source=127.0.0.1,1;Initial Catalog=mekmtest;Connect Timeout=1;User ID=x;Password=y", null, "mekmtest", dir, cfg, "0\nprot", false);
            var errors = new List<MekmBackgroundServiceErrorEventArgs>();
            worker.ErrorMessage += (s, e) => errors.Add(e);

            Assert.StartsWith(MekmDriversCommonTranslation.CannotStartDriver, worker.StartWorker(false, false));
            Assert.Equal(WorkerStateType.Disabled, worker.WorkerState);
            Assert.True(Directory.Exists(Path.Combine(dir, "bad")) && Directory.Exists(Path.Combine(dir, "done")));
            errors.Clear();

            var modules = new ValsaRa.DataSetDx.ModulesDataTable();
            foreach (DataColumn c in modules.Columns) c.AllowDBNull = true;
            foreach (var m in new[] { Tuple.Create("F1", ModulTypes.NoEasyKey), Tuple.Create("F2", ModulTypes.Basic) })
            {
                var row = modules.NewModulesRow();
                row.ModulID = Guid.NewGuid(); row.Name = m.Item1; row.ModulType = (byte)m.Item2; row.Deleted = false;
                modules.AddModulesRow(row);
            }

            string file = Path.Combine(dir, "btr.csv");
            File.WriteAllText(file, "ID;BTR;EFF\r\n\r\nF2;1;1\r\nX'9;1;1\r\n\"F1\";abc;1\r\n");
            var args = new object[] { modules, file, 0, false };
            Assert.True((bool)Call(worker, "ImportFile", args));
            Assert.Equal(0, (int)args[2]);
            Assert.Equal(new[] {
                string.Format(MekmDriversCommonTranslation.BtrImportWrongModulTypeError, "btr.csv", 2, "F2", MekmTranslator.MekmLanguages.TranslateEnum(ModulTypes.EasyKeyOffline), MekmTranslator.MekmLanguages.TranslateEnum(ModulTypes.NoEasyKey)),
                string.Format(MekmDriversCommonTranslation.BtrImportIdentificationError, "btr.csv", 3, "X'9"),
                string.Format(MekmDriversCommonTranslation.BtrImportParseBtrError, "btr.csv", 4, 2, "abc", "F1") },
                errors.ConvertAll(e => e.DetailedMessage.Split('\n')[0]));
            Assert.True(File.Exists(Path.Combine(dir, "done", "btr.csv")) && !File.Exists(file));

            errors.Clear();
            File.WriteAllText(file, "NAME;BTR;EFF\r\nF1;1;1\r\n");
            Assert.True((bool)Call(worker, "ImportFile", new object[] { modules, file, 0, false }));
            Assert.Equal(string.Format(MekmDriversCommonTranslation.BtrImportParseColNotFoundError, "btr.csv", "ID"), Assert.Single(errors).DetailedMessage);
            Assert.True(File.Exists(Path.Combine(dir, "bad", "btr.csv")));

            // Counter readings: decimal hours with either decimal mark, or h:m[:s], in seconds.
            Assert.Equal(new object[] { 4444200L, 4444200L, 45000L, 45005L },
                Array.ConvertAll(new[] { "1.234,5", "1,234.5", "12:30", "12:30:05" }, v => Call(worker, "GetBtr", v)));
            worker.Dispose();
        }
    }
}
