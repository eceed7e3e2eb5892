/*
 * Bundles one profile's module line, teach text and both parameter sets, and joins them into a
 * text block.
 */
using System;
using SELRONIA.Easykey.Hybrid.CommandSets;

namespace SELRONIA.Easykey.CrashRemote
{
    public struct Cs3Profile
    {
        public string ModuleIdLine { get; set; }
        public string TeachText { get; set; }
        public Cs3Para1 Para1 { get; set; }
        public Cs3Para2 Para2 { get; set; }

        public string CreateString(int profileNumber)
        {
            // Builds four lines; a null Para1 gives an empty line, and Para2 writes its SetPara2
            // line with the profile number.
            var text = ModuleIdLine + Environment.NewLine +
                        TeachText + Environment.NewLine +
                        Para1?.ToString() + Environment.NewLine +
                        Para2.CreateString(profileNumber);
            return text;
        }
    }
}
