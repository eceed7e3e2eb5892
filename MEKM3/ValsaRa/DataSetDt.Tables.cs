namespace ValsaRa
{
    public partial class DataSetDt
    {
        public partial class DtDeletedElementsDataTable
        {
            /// <summary>The numbers of the tables (DtDeletedElements.TableNr) whose deleted elements are kept.</summary>
            public enum tables : byte
            {
                ModulesAndProfilesAndMaster = 10,
                ShiftModels = 19,
            }
        }
    }
}
