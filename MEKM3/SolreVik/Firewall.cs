using NetFwTypeLib;
using System;
using System.Runtime.InteropServices;


namespace SolreVik
{
    /// <summary>
    /// Probes the firewall manager and current profile once, at construction. Each failure path
    /// leaves a distinct key in disabledMessage.
    /// </summary>
    class Firewall
    {
        private const string CLSID_FIREWALL_MANAGER = "{304CE942-6E39-40D8-943A-B913C40C9CD4}";
        private const string PROGID_AUTHORIZED_APPLICATION = "HNetCfg.FwAuthorizedApplication";

        private INetFwMgr manager;
        private INetFwProfile profile;
        public string disabledMessage = "";

        public Firewall()
        {
            Type typeFwMgr = Type.GetTypeFromCLSID(new Guid(CLSID_FIREWALL_MANAGER));
            try
            {
                manager = Activator.CreateInstance(typeFwMgr) as INetFwMgr;
            }
            catch (COMException)
            {
                manager = null;
            }
            catch (InvalidComObjectException)
            {
                manager = null;
            }

            // Null covers both a failed COM creation and an object that does not implement
            // INetFwMgr, since the "as" cast yields null.
            if (manager == null)
            {
                disabledMessage = "WinFirewallServiceNotRunning";
                return;
            }

            // Reading the profile can fail separately from creating the manager, so it gets its
            // own keys.
            try
            {
                profile = manager.LocalPolicy.CurrentProfile;
            }
            catch (COMException)
            {
                disabledMessage = "WinFirewallCOMException";
                return;
            }
            catch (InvalidComObjectException)
            {
                disabledMessage = "WinFirewallInvalidCOMException";
                return;
            }

            if (profile == null)
            {
                disabledMessage = "WinFirewallProfileNull";
                return;
            }

            // Reached only when both manager and profile were obtained.
            disabledMessage = "WinFirewallOff";
        }

        public bool RuleExists(string title)
        {
            // Uses its own FwPolicy2 object, independent of the constructor's result. Exceptions
            // here propagate to the caller.
            INetFwPolicy2 fwPolicy2 = (INetFwPolicy2)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwPolicy2"));
            int CurrentProfileTypes = fwPolicy2.CurrentProfileTypes;

            foreach (INetFwRule fwRule in fwPolicy2.Rules)
            {
                // Exact, case-sensitive comparison. It stops at the first rule whose name matches.
                if (fwRule.Name == title)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
