/*
 * Holds a single static Guid-to-Image map, shared by every instance of this control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using MekmGlobalException;
using MEKM3;
using static ValsaRa.MekmDg;

namespace MEKM3
{
    public partial class ctrlMainTreeAlarmProfiles : InitTrans
    {
        static Dictionary<Guid, Image> IconNewList = new Dictionary<Guid, Image>();
    }
}
