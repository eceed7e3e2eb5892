// The namespace of the drivers' data sets that the driver settings and the user and battery
// screens import. The data sets of the drivers themselves (DataSetDriverConfig,
// DataSetDriverHelper, DataSetAutoDelete, DataSetEvroLin) are declared in SolreVik, where their
// callers name them; this declaration keeps the imports of those screens valid.
namespace MekmDriversDataSet
{
}
