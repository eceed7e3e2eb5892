using System;

namespace ValsaRa
{
    // The part of the session that reaches the main window; it is built with the main window.
    public partial class MekmDsys
    {
        public sealed partial class SessionState
        {
            /// <summary>The rights of the software user logged on in the main window.</summary>
            public readonly SessionUserRights UserRigths = new SessionUserRights();
        }

        public sealed class SessionUserRights
        {
            /// <summary>Logs the software user of the main window out (as its menu "Logout" does).</summary>
            public void Logout()
            {
                MEKM3.frmMain main = MEKM3.frmMain.FrmMainInstance;
                if (main == null || main.IsDisposed)
                    return;
                if (main.InvokeRequired)
                {
                    main.Invoke(new Action(Logout));
                    return;
                }
                MEKM3.frmSoftwareLogin.LoginClose();
                main.LoginSoftwareUser(null, null, false);
            }
        }
    }
}
