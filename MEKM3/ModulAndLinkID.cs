/*
 * Pairs a link ID with a module ID as one immutable value, with both fields set only through the
 * constructor.
 */
using System;
using ValsaRa;
using static ValsaRa.MekmDg;
using Microsoft.Win32;
using MekmTranslator;


namespace MEKM3
{
    public struct ModulAndLinkID
    {
        public readonly Guid LinkID;
        public readonly Guid ModulID;

        public ModulAndLinkID(Guid linkID, Guid modulID)
        {
            this.LinkID = linkID;
            this.ModulID = modulID;
        }
    }
}
