using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ObveNor
{
    /// <summary>
    /// This class provides an easy, simple way to get friendly names of comm ports on your computer
    /// and then you can print them out.  Call Refresh to refresh the friendly name finder -- this class
    /// will automatically call Refresh when it is created, but there is a slight delay on some systems,
    /// so you might have to call Refresh a few seconds later if the names returned are not working correctly.
    /// 
    /// Anything you don't know, you can view it at Microsoft: Microsoft APIs: Look: setupapi.h
    /// </summary>
    public class RwFriendlyPortnames
    {
        /// <summary>
        /// Filled by the constructor and by Refresh; each entry is a device friendly name, and
        /// GetFriendlyName searches it for text such as "(COM3)".
        /// </summary>
        public List<string> FriendlyNames;

        private const int BUFFER_SIZE = 1024;

        // options we will need when reading the info
        private const int DIGCF_DEFAULT = 0x00000001;
        private const int DIGCF_PRESENT = 0x00000002;
        private const int DIGCF_ALLCLASSES = 0x00000004;
        private const int DIGCF_PROFILE = 0x00000008;
        private const int DIGCF_DEVICEINTERFACE = 0x00000010;

        // other constants
        private const int INVALID_HANDLE_VALUE = -1;

        /// <summary>
        /// Members start at zero and follow the order of the SetupAPI property codes, so
        /// FRIENDLYNAME is passed by its position; reordering or inserting members changes which
        /// property is read.
        /// </summary>
        private enum SPDRP
        {
            DEVICEDESC, // RegDevDesc
            HARDWAREID,
            COMPATIBLEIDS,
            NTDEVICEPATHS,
            SERVICE,
            CONFIGURATION,
            CONFIGURATIONVECTOR,
            CLASS,       // RegClass
            CLASSGUID,     // RegClassGUID
            DRIVER,      // RegDriver
            CONFIGFLAGS,     // RegConfigFlags
            MFG,         // RegMfg
            FRIENDLYNAME,    // RegFriendlyName
            LOCATION_INFORMATION,
            PHYSICAL_DEVICE_OBJECT_NAME,
            CAPABILITIES,
            UI_NUMBER, // (Number of the UI Number RC string property),
            UPPERFILTERS,
            LOWERFILTERS,
            MAXIMUM_PROPERTY
        }

        // import the library functions we will be using (documented in setupapi.h)
        [DllImport("setupapi.dll", SetLastError = true)]
        private static extern bool SetupDiClassGuidsFromName(string ClassName, ref Guid ClassGuidArray1stItem, UInt32 ClassGuidArraySize, out UInt32 RequiredSize);

        [DllImport("setupapi.dll")]
        internal static extern IntPtr SetupDiGetClassDevsEx(IntPtr ClassGuid, [MarshalAs(UnmanagedType.LPStr)] string enumerator, IntPtr hwndParent, Int32 Flags,
            IntPtr DeviceInfoSet, [MarshalAs(UnmanagedType.LPStr)] string MachineName, IntPtr Reserved);

        [DllImport("setupapi.dll")]
        internal static extern int SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern Boolean SetupDiEnumDeviceInterfaces
            (
                IntPtr hDevInfo,
                IntPtr optionalCrap,
                ref Guid interfaceClassGuid,
                UInt32 memberIndex,
                ref SP_DEVICE_INTERFACE_DATA deviceInterfaceData
            );

        [DllImport("setupapi.dll")]
        private static extern bool SetupDiEnumDeviceInfo(IntPtr DeviceInfoSet,
          int MemberIndex,
          ref SP_DEVINFO_DATA DeviceInterfaceData);

        [DllImport("setupapi.dll")]
        private static extern int SetupDiClassNameFromGuid(ref Guid ClassGuid, StringBuilder className, int ClassNameSize, ref int RequiredSize);

        [DllImport("setupapi.dll")]
        private static extern int SetupDiGetClassDescription(ref Guid ClassGuid, StringBuilder classDescription, int ClassDescriptionSize, ref int RequiredSize);

        [DllImport("setupapi.dll")]
        private static extern int SetupDiGetDeviceInstanceId(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData, StringBuilder DeviceInstanceId, int DeviceInstanceIdSize, ref int RequiredSize);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SetupDiGetClassDevs(ref System.Guid ClassGuid, IntPtr Enumerator, IntPtr hwndParent, Int32 Flags);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern Boolean SetupDiGetDeviceInterfaceDetail
          (
            IntPtr hDevInfo,
            ref SP_DEVICE_INTERFACE_DATA deviceInterfaceData,
            ref SP_DEVICE_INTERFACE_DETAIL_DATA deviceInterfaceDetailData,
            UInt32 deviceInterfaceDetailDataSize,
            out UInt32 requiredSize,
            ref SP_DEVINFO_DATA deviceInfoData
          );

        [DllImport("setupapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool SetupDiGetDeviceRegistryProperty
          (
            IntPtr DeviceInfoSet,
            ref SP_DEVINFO_DATA DeviceInfoData,
            UInt32 Property,
            out UInt32 PropertyRegDataType,
            byte[] PropertyBuffer,
            UInt32 PropertyBufferSize,
            out UInt32 RequiredSize
          );

        // define the structures we will be using (documented in setupapi.h)
        private struct SP_DEVICE_INTERFACE_DATA
        {
            public Int32 cbSize;
            public Guid interfaceClassGuid;
            public Int32 flags;
            private UIntPtr reserved;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SP_DEVICE_INTERFACE_DETAIL_DATA
        {
            public Int32 cbSize;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
            public string DevicePath;
        }

        private struct SP_DEVINFO_DATA
        {
            public UInt32 cbSize;
            public Guid ClassGuid;
            public UInt32 DevInst;
            public IntPtr Reserved;
        }


        /// <summary>
        /// Constructor.  Collects the friendly names of ports.
        /// Call Refresh to get an updated list of friendly names.
        /// </summary>
        public RwFriendlyPortnames()
        {
            FriendlyNames = new List<string>();
            // Refresh swallows all errors, so a failed lookup leaves the list empty rather than
            // making the constructor throw.
            Refresh(FriendlyNames);
        }

        /// <summary>
        /// Returns the first name containing "(Port)", or the parenthesized port itself when none
        /// matches, never null. Because the parentheses are part of the search, "COM1" does not
        /// match "(COM10)".
        /// </summary>
        public string GetFriendlyName(string Port)
        {
            string PortName = "(" + Port + ")";
            foreach (string s in FriendlyNames)
            {
                if (s.IndexOf(PortName) >= 0)
                {
                    return s;
                }
            }
            return PortName;
        }

        /// <summary>
        /// Clears and refills the given list with the friendly names of present devices in the
        /// Ports class. Any exception, including the Win32Exception from GetClassGUIDs, is
        /// swallowed, so the list may end up empty or partly filled.
        /// </summary>
        public static void Refresh(List<string> FriendlyNames)
        {
            // GetClassGUIDs runs before the list is cleared, so when it throws, the list keeps its
            // previous contents.
            try
            {
                // Get a list of guids
                Guid[] guids = GetClassGUIDs("Ports");

                // Start fresh
                FriendlyNames.Clear();

                // for each guid get a list of devices and for each device get its properties

                foreach (Guid guid in guids)
                {
                    // The foreach variable cannot be passed by ref, so a writable copy is needed.
                    Guid g = guid;
                    // Only devices present now in the current hardware profile are listed.
                    IntPtr hDevInfo = SetupDiGetClassDevs(ref g, (System.IntPtr)0, (System.IntPtr)0, DIGCF_PRESENT | DIGCF_PROFILE);
                    if (hDevInfo.ToInt64() != INVALID_HANDLE_VALUE)
                    {
                        Int32 iDevInfo = 0;

                        while (true)
                        {
                            SP_DEVINFO_DATA devInfo = new SP_DEVINFO_DATA();
                            // SetupAPI checks cbSize against the structure size of the running
                            // process, so it must be set on every new structure before the call.
                            devInfo.cbSize = (UInt32)Marshal.SizeOf(devInfo);

                            // The index rises by one per call, and a false return marks the end of
                            // the set.
                            if (!SetupDiEnumDeviceInfo(hDevInfo, iDevInfo++, ref devInfo))
                            {
                                // no more devices to check
                                break;
                            }

                            byte[] sbuf = new byte[BUFFER_SIZE];
                            UInt32 propRegDataType;
                            UInt32 sibuf;

                            if (SetupDiGetDeviceRegistryProperty(hDevInfo,
                                                                 ref devInfo,
                                                                 (uint)SPDRP.FRIENDLYNAME,
                                                                 out propRegDataType,
                                                                 sbuf,
                                                                 BUFFER_SIZE,
                                                                 out sibuf
                                                                 ))
                            {
                                // sibuf counts bytes including the trailing UTF-16 null, so 2
                                // bytes are dropped; for example, 22 bytes give 10 characters. A
                                // name longer than BUFFER_SIZE bytes makes the call fail, and that
                                // device is skipped.
                                string s = Encoding.Unicode.GetString(sbuf, 0, (Int32)sibuf - 2);
                                FriendlyNames.Add(s);
                            }
                        }

                        // Releases the set returned by SetupDiGetClassDevs for this guid.
                        SetupDiDestroyDeviceInfoList(hDevInfo);
                    }
                }
            }
            catch // any failure: just catch and abandon
            {
            }
        }

        /// <summary>
        /// Looks up one name without keeping a list. On no match or any failure, the short name is
        /// returned unchanged and without parentheses.
        /// </summary>
        public static string StaticGetFriendlyName(string ShortPortname)
        {
            try
            {
                // Get a list of guids
                Guid[] guids = GetClassGUIDs("Ports");

                string PortName = "(" + ShortPortname + ")";

                // for each guid get a list of devices and for each device get its properties

                foreach (Guid guid in guids)
                {
                    Guid g = guid;
                    IntPtr hDevInfo = SetupDiGetClassDevs(ref g, (System.IntPtr)0, (System.IntPtr)0, DIGCF_PRESENT | DIGCF_PROFILE);
                    if (hDevInfo.ToInt64() != INVALID_HANDLE_VALUE)
                    {
                        Int32 iDevInfo = 0;

                        while (true)
                        {
                            SP_DEVINFO_DATA devInfo = new SP_DEVINFO_DATA();
                            devInfo.cbSize = (UInt32)Marshal.SizeOf(devInfo);

                            if (!SetupDiEnumDeviceInfo(hDevInfo, iDevInfo++, ref devInfo))
                            {
                                // no more devices to check
                                break;
                            }

                            byte[] sbuf = new byte[BUFFER_SIZE];
                            UInt32 propRegDataType;
                            UInt32 sibuf;

                            if (SetupDiGetDeviceRegistryProperty(hDevInfo,
                                                                 ref devInfo,
                                                                 (uint)SPDRP.FRIENDLYNAME,
                                                                 out propRegDataType,
                                                                 sbuf,
                                                                 BUFFER_SIZE,
                                                                 out sibuf
                                                                 ))
                            {
                                var s = Encoding.Unicode.GetString(sbuf, 0, (Int32)sibuf - 2);
                                // The set is released before the early return because the release
                                // after the loop is skipped on that path.
                                if (s.Contains(PortName))
                                {
                                    // Found
                                    SetupDiDestroyDeviceInfoList(hDevInfo);
                                    return s;
                                }
                            }
                        }

                        SetupDiDestroyDeviceInfoList(hDevInfo);
                    }
                }
            }
            catch // any failure: just catch and abandon
            {
            }

            return ShortPortname;
        }

        // get a list of class guids based on a class name
        private static Guid[] GetClassGUIDs(string className)
        {
            UInt32 arraySize = 0;
            // Starts with room for one GUID, although a class name can map to several; the count
            // is reported in arraySize.
            Guid[] guids = new Guid[1];

            if (SetupDiClassGuidsFromName(className, ref guids[0], 1, out arraySize))
            {
                // A count above one means the one-slot array held only part of the result, so the
                // call is repeated with an array sized to fit.
                if (1 < arraySize)
                {
                    guids = new Guid[arraySize];
                    SetupDiClassGuidsFromName(className, ref guids[0], arraySize, out arraySize);
                }
            }
            else
            {
                // Win32Exception picks up the last Win32 error, which the import keeps because
                // SetLastError is true.
                throw new Win32Exception();
            }
            return guids;
        }
    }
}
