/*
 * Collects the SQL Server instance names recorded in the local registry and returns them as
 * data-source strings of the form machine\instance. Three reads each fill their own array: the
 * InstalledInstances value under the SQL Server key, the same value under the Wow6432Node key, and
 * a value from RegistryWOW6432.GetRegKey64. If one read is denied access, its array stays null and
 * the other reads still run. The arrays are then merged in that order, with blanks and duplicates
 * removed.
 */
using System.Collections.Generic;
using Microsoft.Win32;
using System.Security.Permissions;
using System.Security;
using System.Security.Principal;

namespace MEKM3.Remote.Client
{
    public class EnumInstances
    {
        public EnumInstances() { }
        /// <summary>
        /// Returns the single static instance created when the type is initialised; the constructor
        /// is public, so other instances can still be made.
        /// </summary>
        public static EnumInstances Instance
        {
            get { return _Instance; }
        }
        private static EnumInstances _Instance = new EnumInstances();

        /// <summary>
        /// Returns an empty array, not null, when nothing is found. Each read catches only
        /// UnauthorizedAccessException, so any other exception from a read propagates out of the
        /// method.
        /// </summary>
        public static string[] GetDataSourcesInternal()
        {
            const string SQLSERVER_REGISTRY_KEY =
                @"SOFTWARE\Microsoft\Microsoft SQL Server";
            const string WOW6432_SQLSERVER_REGISTRY_KEY =
                @"SOFTWARE\Wow6432Node\Microsoft\Microsoft SQL Server";

            string[] instances32 = null;
            string[] instances32_Wow6432Node = null;
            string[] instances64 = null;

            try
            {
                // 32bit key
                new RegistryPermission(
                    RegistryPermissionAccess.Read,
                    "HKEY_LOCAL_MACHINE\\" + SQLSERVER_REGISTRY_KEY
                ).Assert();
                // OpenSubKey returns null when the key does not exist, which leaves instances32
                // null so this source adds nothing.
                using (
                    RegistryKey key = Registry.LocalMachine.OpenSubKey(
                        SQLSERVER_REGISTRY_KEY
                    )
                )
                {
                    if (key != null)
                    {
                        // The as cast yields null when the value is missing or is not a string
                        // array, so a value of another type is ignored.
                        instances32 = key.GetValue("InstalledInstances") as string[];
                    }
                }
            }
            catch (System.UnauthorizedAccessException)
            {
                // Registry access Denied...
            }
            finally
            {
                // Removes the read assertion made above, whether or not the read succeeded, so it
                // does not outlast this block.
                CodeAccessPermission.RevertAssert();
            }

            try
            {
                // 32bit key
                new RegistryPermission(
                    RegistryPermissionAccess.Read,
                    "HKEY_LOCAL_MACHINE\\" + WOW6432_SQLSERVER_REGISTRY_KEY
                ).Assert();
                using (
                    RegistryKey key = Registry.LocalMachine.OpenSubKey(
                        WOW6432_SQLSERVER_REGISTRY_KEY
                    )
                )
                {
                    if (key != null)
                    {
                        instances32_Wow6432Node = key.GetValue("InstalledInstances") as string[];
                    }
                }
            }
            catch (System.UnauthorizedAccessException)
            {
                // Registry access Denied...
            }
            finally
            {
                CodeAccessPermission.RevertAssert();
            }

            // The third source uses the same key path and value name as the first read, passed to
            // RegistryWOW6432.GetRegKey64.
            try
            {
                // 64bit key
                instances64 = RegistryWOW6432.GetRegKey64(
                    RegHive.HKEY_LOCAL_MACHINE,
                    SQLSERVER_REGISTRY_KEY,
                    "InstalledInstances"
                );
            }
            catch (System.UnauthorizedAccessException)
            {
                // Registry access Denied...
            }
            finally
            {
                CodeAccessPermission.RevertAssert();
            }

            // The merge keeps the order in which names are first seen across the three arrays.
            // Each name is trimmed, skipped if blank, and dropped if its prefixed form is already
            // in the list. For example, with machine PC1 and arrays ["A"], [" A ", "B"] and null,
            // the result is PC1\A, PC1\B.
            List<string> InstanceList = new List<string>();
            if (instances32 != null)
            {
                foreach (string Instance in instances32)
                {
                    string Instance1 = Instance.Trim();
                    // Contains compares exact strings, so two names that differ only in letter
                    // case are both kept.
                    if (Instance1 != "" && !InstanceList.Contains(System.Environment.MachineName + "\\" + Instance1))
                    {
                        InstanceList.Add(System.Environment.MachineName + "\\" + Instance1);
                    }
                }
            }
            if (instances32_Wow6432Node != null)
            {
                foreach (string Instance in instances32_Wow6432Node)
                {
                    string Instance1 = Instance.Trim();
                    if (Instance1 != "" && !InstanceList.Contains(System.Environment.MachineName + "\\" + Instance1))
                    {
                        InstanceList.Add(System.Environment.MachineName + "\\" + Instance1);
                    }
                }
            }
            if (instances64 != null)
            {
                foreach (string Instance in instances64)
                {
                    string Instance1 = Instance.Trim();
                    if (Instance1 != "" && !InstanceList.Contains(System.Environment.MachineName + "\\" + Instance1))
                    {
                        InstanceList.Add(System.Environment.MachineName + "\\" + Instance1);
                    }
                }
            }

            return (InstanceList.ToArray());
        }
    }
}
