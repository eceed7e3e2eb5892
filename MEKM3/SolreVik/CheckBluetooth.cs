/*
 * Lists the present devices in the Bluetooth setup class through setupapi and keeps only those
 * whose device instance ID starts with USB. For each one it reads the description, manufacturer,
 * flag bits, local name and radio state from the device's registry key under HKLM. Test walks the
 * devices in index order and can return as soon as an enabled device has Capabilities bit 128 set.
 * Otherwise it raises flags for the other devices and turns them into a result after the loop. The
 * matching registry paths are kept in the static Key1 and Key2, and a device name goes back
 * through the ref parameter.
 */
using System;
using System.Linq;
using System.Text;

using System.Web;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Microsoft.Win32;


namespace SolreVik
{
    public static class CheckBluetooth
    {
        #region imports from setupapi.h

        const uint DIGCF_DEFAULT = 0x00000001;   // only valid with DIGCF_DEVICEINTERFACE
        const uint DIGCF_PRESENT = 0x00000002;
        const uint DIGCF_ALLCLASSES = 0x00000004;
        const uint DIGCF_PROFILE = 0x00000008;
        const uint DIGCF_DEVICEINTERFACE = 0x00000010;

        [DllImport("setupapi.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SetupDiGetClassDevs(ref Guid ClassGuid, [MarshalAs(UnmanagedType.LPTStr)] string Enumerator, IntPtr hwndParent, uint Flags);

        [StructLayout(LayoutKind.Sequential)]
        private struct SP_DEVINFO_DATA
        {
            /// <summary>
            /// The enumeration loop sets this to the marshalled size of the struct before every
            /// SetupDiEnumDeviceInfo call.
            /// </summary>
            public uint cbSize;
            public Guid ClassGuid;
            public uint DevInst;

            // DEVINST is 32 bits
            public IntPtr Reserved;
        }

        [DllImport("setupapi.dll", SetLastError = true)]
        static extern bool SetupDiEnumDeviceInfo(IntPtr DeviceInfoSet, uint MemberIndex, ref SP_DEVINFO_DATA DeviceInfoData);

        [DllImport("setupapi.dll", SetLastError = true)]
        static extern int CM_Get_Device_ID(uint dnDevInst, System.Text.StringBuilder Buffer, int BufferLen, int ulFlags = 0);

        private static Guid GUID_DEVCLASS_BLUETOOTH = new Guid("{E0CBF06C-CD8B-4647-BB8A-263B43F0F974}");

        #endregion

        public enum CheckBluetoothResult
        {
            ok,
            disabled,
            intern_without_mek_sena_present,
            intern_without_mek_sena_error,
            intern_without_mek,
            sena_error,
            bluetooth_error,
            no_bluetooth
        }

        /// <summary>
        /// These hold the registry paths of the enabled device that Test returns on. Test's locals
        /// with the same names shadow them, so they are written only through the class-qualified
        /// names.
        /// </summary>
        private static string Key1 = "";
        private static string Key2 = "";

        /// <summary>
        /// Name is written only by enabled devices and keeps the caller's value when none is found.
        /// </summary>
        public static CheckBluetoothResult Test(ref string Name)
        {
            IntPtr pInfo = SetupDiGetClassDevs(ref GUID_DEVCLASS_BLUETOOTH, null, IntPtr.Zero, DIGCF_PRESENT);

            bool bluetoothFoundInternal = false;
            bool bluetoothFoundOther = false;
            bool bluetoothFoundInternalWithMEK = false;

            bool bluetoothEnabledOther = false;
            bool bluetoothEnabledInternalWithMEK = false;

            SP_DEVINFO_DATA devInfo = new SP_DEVINFO_DATA();
            uint i = 0;
            // MemberIndex i counts up from 0, and SetupDiEnumDeviceInfo fails past the last
            // device, which ends the loop.
            while (true)
            {
                devInfo.cbSize = (uint)Marshal.SizeOf(typeof(SP_DEVINFO_DATA));
                if (!SetupDiEnumDeviceInfo(pInfo, i, ref devInfo))
                {
                    // break when there are no more devices
                    break;
                }

                StringBuilder sb = new System.Text.StringBuilder(260);
                // A nonzero return means the ID could not be read into the 260-character buffer,
                // and that device is skipped.
                if (CM_Get_Device_ID(devInfo.DevInst, sb, 260, 0) == 0)
                {
                    if (sb.ToString().StartsWith("USB"))
                    {
                        string DeviceInstanceId;
                        string Description = "";
                        string Mfg = "";
                        string FriendlyName = "";
                        bool enabled = false;
                        bool ispaired = false;
                        bool active = false;

                        DeviceInstanceId = sb.ToString();
                        String Key1 = @"SYSTEM\ControlSet001\Enum\" + DeviceInstanceId;
                        String Key2 = @"SYSTEM\ControlSet001\Enum\" + DeviceInstanceId + @"\Device Parameters";

                        using (RegistryKey Key_a = Registry.LocalMachine.OpenSubKey(Key1))
                        {
                            if (Key_a != null)
                            {
                                Description = Key_a.GetValue("DeviceDesc")?.ToString() ?? "";
                                // Only the text after the first semicolon is kept, so
                                // "@x.inf,%a%;Radio" becomes "Radio", and anything after a second
                                // semicolon is dropped.
                                if (Description.Contains(";")) Description = Description.Split(';')[1];
                                Mfg = Key_a.GetValue("Mfg")?.ToString() ?? "";
                                if (Mfg.Contains(";")) Mfg = Mfg.Split(';')[1];
                                // ConfigFlags with bit 0 clear counts as enabled. Capabilities
                                // 0x84 has bit 128 set, which makes ispaired false, while 0x04
                                // makes it true.
                                enabled = ((int)Key_a.GetValue("ConfigFlags") & 1) == 0;
                                ispaired = ((int)Key_a.GetValue("Capabilities") & 128) == 0;
                            }
                        }

                        using (RegistryKey Key_a = Registry.LocalMachine.OpenSubKey(Key2))
                        {
                            if (Key_a != null)
                            {
                                object obj = Key_a.GetValue("Local Name");
                                if (obj != null)
                                {
                                    // The value is stored as bytes, decoded as UTF-8 with trailing
                                    // NUL characters trimmed. Without it the parsed description is
                                    // used instead.
                                    FriendlyName = Encoding.UTF8.GetString((byte[])obj).TrimEnd('\0');
                                }
                                else
                                {
                                    FriendlyName = Description;
                                }
                                // A missing or non-integer RadioState makes the cast throw, and
                                // the radio is then treated as inactive.
                                try { active = (int)Key_a.GetValue("RadioState") == 4; }
                                catch (Exception) { active = false; }
                            }
                        }

                        // Only devices with ispaired false can end the search early, and the first
                        // enabled one always does, with disabled or ok.
                        if (!ispaired)
                        {
                            if (enabled)
                            {
                                Name = FriendlyName;
                                CheckBluetooth.Key1 = Key1;
                                CheckBluetooth.Key2 = Key2;
                                // A radio that is not active is reported as disabled before any
                                // vendor or name check.
                                if (!active) return CheckBluetoothResult.disabled;
                                // An ID prefix of USB\VID_0A12 or a friendly name starting with
                                // MEK gives ok. Any other enabled device only sets
                                // bluetoothFoundInternalWithMEK, and enumeration continues.
                                if (DeviceInstanceId.ToUpper().StartsWith(@"USB\VID_0A12"))
                                {
                                    return CheckBluetoothResult.ok;
                                }
                                else if (FriendlyName.StartsWith("MEK"))
                                {
                                    return CheckBluetoothResult.ok;
                                }
                                else
                                {
                                    bluetoothFoundInternalWithMEK = true;
                                }
                            }
                            else
                            {
                                if (DeviceInstanceId.ToUpper().StartsWith(@"USB\VID_0A12"))
                                {
                                    bluetoothFoundInternal = true;
                                }
                            }
                        }
                        else
                        {
                            // Each enabled device in this branch overwrites Name, so the last one
                            // enumerated wins.
                            if (enabled)
                            {
                                bluetoothEnabledOther = true;
                                Name = FriendlyName;
                            }
                            if (DeviceInstanceId.ToUpper().StartsWith(@"USB\VID_0A12"))
                            {
                                bluetoothFoundOther = true;
                            }
                        }
                    }
                }
                i++;
            }
            // The flags are checked in a fixed order. For example, an enabled non-MEK device plus
            // a USB\VID_0A12 device with ispaired true yields intern_without_mek_sena_error, even
            // though a disabled USB\VID_0A12 device was also present.
            if (bluetoothFoundInternalWithMEK)
            {
                if (bluetoothFoundOther) return CheckBluetoothResult.intern_without_mek_sena_error;
                if (bluetoothFoundInternal) return CheckBluetoothResult.intern_without_mek_sena_present;
                return CheckBluetoothResult.intern_without_mek;
            }
            else
            {
                if (bluetoothFoundOther) return CheckBluetoothResult.sena_error;
                if (bluetoothEnabledOther) return CheckBluetoothResult.bluetooth_error;
                return CheckBluetoothResult.no_bluetooth;
            }
        }



    }
}
