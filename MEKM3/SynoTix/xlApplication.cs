using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SynoTix
{
    /// <summary>
    /// Excel, started by late binding (COM, ProgID "Excel.Application"), with one new workbook and
    /// the format add-in (an .xla next to the program) whose macros shape the exported sheets.
    /// The workbook stays hidden while it is filled; Visible = true hands it to the user, Abort
    /// closes it unsaved.
    /// </summary>
    public class xlApplication
    {
        private object app;
        private object workbook;
        private object firstSheet;
        private readonly string addInName;

        public xlApplication(string AddInName)
        {
            addInName = AddInName;
            Type excelType;
            try
            {
                excelType = Type.GetTypeFromProgID("Excel.Application");
            }
            catch (NotImplementedException)
            {
                // Mono has no COM activation: as without Excel.
                excelType = null;
            }
            if (excelType == null)
                throw new SynoTixNotInstalledException("Microsoft Excel is not installed.");
            try
            {
                app = Activator.CreateInstance(excelType);
            }
            catch (Exception ex)
            {
                throw new SynoTixCannotStartException("Microsoft Excel cannot be started.", ex);
            }
            try
            {
                Set(app, "Visible", false);
                Set(app, "DisplayAlerts", false);
                object workbooks = Get(app, "Workbooks");
                string addInPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), AddInName);
                if (File.Exists(addInPath))
                    Call(workbooks, "Open", addInPath);
                // xlWBATWorksheet (-4167): a workbook of one worksheet, used by the first AddWorksheet.
                workbook = Call(workbooks, "Add", -4167);
                firstSheet = Get(workbook, "ActiveSheet");
            }
            catch (Exception ex)
            {
                Abort();
                throw new SynoTixException("Excel workbook cannot be created.", ex);
            }
        }

        /// <summary>Main version number of Excel (12 = Excel 2007, the first with 16384 columns).</summary>
        public double Version
        {
            get
            {
                string v = Convert.ToString(Get(app, "Version"), System.Globalization.CultureInfo.InvariantCulture);
                double d;
                return double.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0.0;
            }
        }

        /// <summary>Shows the finished workbook and gives Excel to the user.</summary>
        public bool Visible
        {
            get { return app != null && Convert.ToBoolean(Get(app, "Visible")); }
            set
            {
                if (app == null) return;
                Set(app, "ScreenUpdating", true);
                Set(app, "DisplayAlerts", true);
                Set(app, "Visible", value);
                Set(app, "UserControl", value);
                if (value) Release();
            }
        }

        /// <summary>
        /// Adds a worksheet of the given name (before or after the given sheet, else at the end);
        /// the first call takes the workbook's own first sheet.
        /// </summary>
        public xlWorksheet AddWorksheet(string Name, xlWorksheet Before = null, xlWorksheet After = null)
        {
            object sheet;
            object sheets = Get(workbook, "Worksheets");
            if (firstSheet != null)
            {
                sheet = firstSheet;
                firstSheet = null;
                if (Before != null) Call(sheet, "Move", Before.ComObject, Missing.Value);
                else if (After != null) Call(sheet, "Move", Missing.Value, After.ComObject);
            }
            else if (Before != null)
                sheet = Call(sheets, "Add", Before.ComObject, Missing.Value);
            else
            {
                object last = After != null ? After.ComObject : Get(sheets, "Item", Get(sheets, "Count"));
                sheet = Call(sheets, "Add", Missing.Value, last);
            }
            xlWorksheet ws = new xlWorksheet(this, sheet);
            ws.Name = Name;
            return ws;
        }

        /// <summary>Moves the sheet (also a chart sheet made by a macro) of the given name behind the sheet AfterName.</summary>
        public void Move(string Name, string AfterName)
        {
            object sheets = Get(workbook, "Sheets");
            Call(Get(sheets, "Item", Name), "Move", Missing.Value, Get(sheets, "Item", AfterName));
        }

        /// <summary>Runs a macro of the format add-in with the given arguments.</summary>
        public object DoMacro(string MacroName, params object[] Args)
        {
            object[] runArgs = new object[1 + Args.Length];
            runArgs[0] = "'" + addInName + "'!" + MacroName;
            Array.Copy(Args, 0, runArgs, 1, Args.Length);
            return Call(app, "Run", runArgs);
        }

        /// <summary>Closes the workbook unsaved and ends Excel.</summary>
        public void Abort()
        {
            try
            {
                if (workbook != null) Call(workbook, "Close", false);
                if (app != null) Call(app, "Quit");
            }
            catch (Exception)
            {
                // Excel may already be closed by the user.
            }
            Release();
        }

        private void Release()
        {
            foreach (object o in new[] { firstSheet, workbook, app })
                if (o != null && Marshal.IsComObject(o))
                    Marshal.ReleaseComObject(o);
            firstSheet = workbook = app = null;
        }

        internal static object Get(object target, string name, params object[] args)
        {
            return target.GetType().InvokeMember(name, BindingFlags.GetProperty, null, target, args);
        }

        internal static void Set(object target, string name, object value)
        {
            target.GetType().InvokeMember(name, BindingFlags.SetProperty, null, target, new[] { value });
        }

        internal static object Call(object target, string name, params object[] args)
        {
            return target.GetType().InvokeMember(name, BindingFlags.InvokeMethod, null, target, args);
        }
    }

    /// <summary>
    /// Excel with the chart macros of the statistic add-in (MekmStatistic.xla): each one builds a
    /// chart sheet from a range of the named worksheet.
    /// </summary>
    public class SynoTixStatistik : xlApplication
    {
        public SynoTixStatistik(string AddInName) : base(AddInName)
        {
        }

        public void DoMacro_ModulCompareSingleBar(params object[] Args)
        {
            DoMacro("ModulCompareSingleBar", Args);
        }

        public void DoMacro_ModulCompareMultiBar2(params object[] Args)
        {
            DoMacro("ModulCompareMultiBar2", Args);
        }

        public void DoMacro_ModulCompareMultiBar8(params object[] Args)
        {
            DoMacro("ModulCompareMultiBar8", Args);
        }

        public void DoMacro_ModulCompareMultiBarParallel(params object[] Args)
        {
            DoMacro("ModulCompareMultiBarParallel", Args);
        }

        public void DoMacro_ModulCompareMultiBarParallelAvg(params object[] Args)
        {
            DoMacro("ModulCompareMultiBarParallelAvg", Args);
        }
    }
}
