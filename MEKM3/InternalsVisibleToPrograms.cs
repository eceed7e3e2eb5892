using System.Runtime.CompilerServices;

// The separate programs (MekmStatistic, MEKMScriptBackup, MEKM_Communicator) use the shared classes
// of MEKM3 as their own, internal ones too.
[assembly: InternalsVisibleTo("MekmStatistic")]
[assembly: InternalsVisibleTo("MEKMScriptBackup")]
[assembly: InternalsVisibleTo("MEKM_Communicator")]
[assembly: InternalsVisibleTo("Enterprise.Tests")]
