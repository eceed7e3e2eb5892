/*
 * Builds a text fingerprint of the machine from WMI data and compares it with stored machine info.
 * GetMachineFingerprint runs a fixed series of queries through Query, which writes each requested
 * property followed by '?' into one shared StringBuilder. Query works through reflection-backed
 * wrappers for the WMI searcher and its result objects. An optional callback sees each record
 * through one reused ResultEventArgs: it can mark the record to be skipped, or hand a value back,
 * which is how the Windows directory picks the drive for the final disk query. MatchesMachineInfo
 * splits both strings on the separator, accepts on any adapter match, and otherwise compares the
 * later segments in order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Reflection;
using System.Globalization;
using SysaVo.WinForms.Internal;

//Machine locking doc:
/*
==========================================
WMI is used to get various machine information.

The following data is used for machine locking:

1. MAC addresses of network adapters without manufacturer Microsoft (VMware adapters are skipped)

2. System manufacturer

3. System model

4. OS serial number

5. OS installation date

6. System drive serial number (the drive holding the Windows directory)

**  A match of any network adapter accepts the machine

==========================================
*/

namespace SysaVo.WinForms.Internal
{
	internal struct MachineFingerprint
	{
		/// <summary>
		/// Ends every appended property and marks the end of the adapter list, so
		/// MatchesMachineInfo can split the string back into segments.
		/// </summary>
		private const char Separator = '?';

		/// <summary>
		/// Returns null if any query throws, which MatchesMachineInfo treats separately from a
		/// mismatch. The result looks like "mac1?mac2??maker?model?serial?date?volume?", with the
		/// empty segment closing the adapter list.
		/// </summary>
		internal static string GetMachineFingerprint()
		{
		
	        StringBuilder builder = new StringBuilder();
	        string windowsDirectory;

	        try
	        {
		        // Enumerate keeps every adapter that passes the filter, so each one adds one
		        // segment.
		        Query("select MACAddress,Manufacturer from win32_networkadapter where Manufacturer<>'Microsoft'", new string[] {"MACAddress"}, builder, QueryOptions.Enumerate, new ResultCallback(FilterNetworkAdapter));

		        builder.Append(Separator);

		        Query("select Manufacturer,Model from win32_computersystem", new string[] {"Manufacturer", "Model"}, builder, QueryOptions.TrimValues, null);

		        // The callback stores WindowsDirectory, and Query returns it once the SerialNumber
		        // and InstallDate segments have been appended.
		        windowsDirectory = (string)Query("select WindowsDirectory,SerialNumber,InstallDate from win32_operatingsystem", new string[] {"SerialNumber", "InstallDate"}, builder, QueryOptions.None, new ResultCallback(StoreWindowsDirectory));

		        if (windowsDirectory != null)
		        {
				    // The first two characters of the directory give the drive name, for example
				    // "C:" from "C:\Windows". DriveType=3 restricts the lookup to local disks.
				    string diskQuery = string.Format(CultureInfo.CurrentCulture, "select VolumeSerialNumber from win32_logicaldisk where DriveType=3 and Name='{0}'", windowsDirectory.Substring(0, 2));
		        
		            Query(diskQuery, new string[] {"VolumeSerialNumber"}, builder, QueryOptions.None, null);
		        }
	        }
	        catch
	        {
	            return null;
	        }
	        
	        return builder.ToString();	        
		}

		/// <summary>
		/// Runs one WMI query in root\cimv2 and appends the named properties of each accepted
		/// record. Without the Enumerate flag, only the first record that the callback does not
		/// skip is used. Returns the callback's stored value, or null when there is no callback.
		/// </summary>
		private static object Query(string query, string[] properties, StringBuilder builder, QueryOptions options, ResultCallback callback)
		{
            WmiSearcher searcher = new WmiSearcher("root\\cimv2", query);
            ResultEventArgs args = null;

            if (callback != null)
            {
                // One args object is reused for every record, so the value set by the callback on
                // the last record is the one returned.
                args = new ResultEventArgs();
            }

            foreach (WmiObject record in searcher.EnumerateResults())
            {
                if (callback != null)
                {
                    args.SetRecord(record);
                    callback(args);

                    // A skipped record appends nothing and does not count toward the first-record
                    // break.
                    if (args.GetIsVirtual())
                    {
                        continue;
                    }
                }

                string[] names = properties;

                for (int index = 0; index < names.Length; ++index)
                {
                    string name = names[index];
                    AppendProperty(record, name, builder, options);
                }

                if ((options & QueryOptions.Enumerate) == 0)
                {
                    break;
                }
            }

            searcher.Dispose();

            if (callback == null)
            {
                return null;
            }

			return args.GetValue();
		}

		/// <summary>
		/// The separator is appended even when the read, cast or trim throws, so a failed or
		/// missing property still takes up exactly one, empty, segment.
		/// </summary>
		private static void AppendProperty(WmiObject record, string name, StringBuilder builder, QueryOptions options)
		{
			try
			{
				string value = (string)record.GetProperty(name);

				if ((options & QueryOptions.TrimValues) != 0)
				{
				    value = value.Trim();
				}

				builder.Append(value);			
			}
			catch
			{
			}

			builder.Append(Separator);
		}

        private static void FilterNetworkAdapter(ResultEventArgs args)
        {
            try
            {
                string manufacturer = (string)args.GetRecord().GetProperty("Manufacturer");
                string macAddress = (string)args.GetRecord().GetProperty("MACAddress");

                // Adapters with no manufacturer, no MAC address, or a manufacturer starting with
                // the listed prefix are excluded from the fingerprint.
                args.SetIsVirtual(string.IsNullOrEmpty(manufacturer) || string.IsNullOrEmpty(macAddress) || manufacturer.StartsWith("VMware"));
            }
            catch
            {
                // Any failure while reading the record also excludes the adapter.
                args.SetIsVirtual(true);
            }
        }

		private static void StoreWindowsDirectory(ResultEventArgs args)
		{
			try
			{
				args.SetValue((string)args.GetRecord().GetProperty("WindowsDirectory"));
			}
			catch
			{
			}
		}

		#region Internal interface

		/// <summary>
		/// Returns a fixed string that MatchesMachineInfo uses in place of the machine fingerprint
		/// when the Round option is set.
		/// </summary>
		internal static string GetEdition()
		{
		    return "Web";
		}

		/// <summary>
		/// If no fingerprint can be built, the result is true unless Square is set. An exact string
		/// match passes at once. Otherwise, a match on any one adapter segment is enough. Failing
		/// that, the later segments must match case-insensitively. On a mismatch, the 1-based
		/// position of the failing pair is written into bits 28 and up of mismatch.
		/// </summary>
		internal static bool MatchesMachineInfo(RenderOptions options, string machineInfo, ref ChartPart mismatch)
		{
			string fingerprint;

			if ((options & RenderOptions.Round) != 0)
			{
				fingerprint = GetEdition();
			}
			else
			{
				fingerprint = GetMachineFingerprint();
			}

			if (fingerprint == null)
			{
				return (options & RenderOptions.Square) == 0;
			}

			if (fingerprint == machineInfo)
			{
				return true;
			}
		
			string[] licenseParts = machineInfo.Split(Separator);
			string[] machineParts = fingerprint.Split(Separator);
			int licenseLast = licenseParts.Length - 1;
			int machineLast = machineParts.Length - 1;
			int licenseCount = 0;
			int machineCount = 0;

		    // Each license adapter segment is checked against each machine adapter segment. Both
		    // loops stop at their first empty segment, which closes the adapter list.
		    foreach (string licensePart in licenseParts)
		    {
				++licenseCount;

		        if (licensePart.Length == 0)
		        {
		            break;
		        }

		        machineCount = 0;

		        foreach (string machinePart in machineParts)
		        {
		            ++machineCount;

		            if (machinePart.Length == 0)
		            {
		                break;
		            }

		            if (licensePart == machinePart)
		            {
		                return true;
		            }
		        }
			}

			// The counts are 1-based positions of the empty segments. With "a?b??m?n?s?d?v?",
			// licenseCount is 3, so the comparison starts at index 4 ("n") and runs while the
			// index stays below the last index, 8, which holds the trailing empty segment.
			int matched = 1;
			int licenseIndex = licenseCount + 1;
			int machineIndex = machineCount + 1;

			// Stops as soon as either list runs out, so a shorter side passes without comparing
			// the rest.
			while (licenseIndex < licenseLast && machineIndex < machineLast)
			{
                if (string.Compare(licenseParts[licenseIndex], machineParts[machineIndex], true, CultureInfo.InvariantCulture) != 0)
                {
                    mismatch = (ChartPart)((int)mismatch | matched << 28);
                    TraceManager.TraceEvent(TraceEventType.Error, "Unable to match machine info with license: {0} != {1}", new object[] {fingerprint, machineInfo});
                    return false;
                }

                ++licenseIndex;
                ++machineIndex;
                ++matched;
			}

            return true;
		}
		
		#endregion Internal interface
	    
	    /// <summary>
	    /// Wraps a System.Management result object through reflection, so this code has no
	    /// compile-time reference to that assembly.
	    /// </summary>
	    [DefaultMember("Item")]
	    private class WmiObject
	    {
	        #region Private variables
	    
	        private static Type managementObjectType;
	        
	        private object instance;
	        
	        #endregion Private variables
	        
	        #region Public methods	        
	        
	        public WmiObject(object value)
	        {
	            // The type is loaded once and cached in a static field that every instance shares.
	            if (managementObjectType == null)
                {
                    Assembly assembly = Assembly.Load("System.Management, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");				
                    managementObjectType = assembly.GetType("System.Management.ManagementObject");
                }
				
			    // A null value is replaced by a new, empty management object.
			    this.instance = value ?? Activator.CreateInstance(managementObjectType, null);
	        }
	        
	        public object GetProperty(string name)
	        {
	            // Reads a property through the object's "Item" indexer.
	            return managementObjectType.InvokeMember("Item", BindingFlags.GetProperty|BindingFlags.Public|BindingFlags.Instance, null, this.instance, new object[] {name});				
	        }
	        
	        #endregion Public methods	        
	    }
	    
        private class WmiSearcher : IDisposable
        {	    
            #region Private variables

            private static Type searcherType;            
                        
            private object searcher;
            
            #endregion Private variables
            
            #region Public methods      
                       
            public WmiSearcher(string scope, string queryString)
            {
                if (searcherType == null)
                {
                    Assembly assembly = Assembly.Load("System.Management, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");                    
                    searcherType = assembly.GetType("System.Management.ManagementObjectSearcher");
                }
                
                this.searcher = Activator.CreateInstance(searcherType, new object[] {scope, queryString});
            }
            
            /// <summary>
            /// Lazy iterator: the WMI query runs only when enumeration begins, and each raw result
            /// is wrapped as it is yielded.
            /// </summary>
            public IEnumerable EnumerateResults()
            {           
                object[] arguments = null;
                
                foreach (object result in (IEnumerable)searcherType.InvokeMember("Get", BindingFlags.InvokeMethod|BindingFlags.Public|BindingFlags.Instance, null, this.searcher, arguments))
                {
                    yield return new WmiObject(result);
                }
			}
			
			public void Dispose()
			{
			    ((IDisposable)this.searcher).Dispose();
			}
			
			#endregion Public methods
        }

		/// <summary>
		/// Bit flags tested with &amp;. Enumerate keeps going past the first record, and TrimValues
		/// trims each value before it is appended.
		/// </summary>
		private enum QueryOptions
		{
			None = 0,
			Enumerate = 1,
			TrimValues = 2
		}
        
        /// <summary>
        /// Carries the current record from Query to the callback, and carries the skip flag and any
        /// stored value back.
        /// </summary>
        private class ResultEventArgs : EventArgs
        {
            #region Private variables
        
            private WmiObject record;

            private bool isVirtual;

            private object value;
            
            #endregion Private variables
        
            #region Public methods
                
            public WmiObject GetRecord()
            {
                return this.record;
            }
            
            public void SetRecord(WmiObject value)
            {
                this.record = value;
            }            
        
            public bool GetIsVirtual()
            {
                return this.isVirtual;
            }
        
            public void SetIsVirtual(bool value)
            {
                this.isVirtual = value;
            }

            public object GetValue()
            {
                return this.value;
            }

            public void SetValue(object value)
            {
                this.value = value;
            }
            
            #endregion Public methods
        }

        private delegate void ResultCallback(ResultEventArgs args);			
    }
}
