using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// The licence of a control as its parts see it.
    /// </summary>
    public interface ILicense
    {
        /// <summary>Gets the serial (licence key) of a valid licence, null otherwise.</summary>
        string Serial { get; }

        /// <summary>Gets the message the licence shows, null for a valid licence.</summary>
        string Message { get; }

        /// <summary>Gets whether the licence runs out.</summary>
        bool Expires { get; }

        /// <summary>Gets whether the licence ran out.</summary>
        bool Expired { get; }

        /// <summary>Gets the days left until the licence runs out.</summary>
        int DaysRemaining { get; }
    }
}
