/*
 * Loads, holds and saves the service's settings as one shared instance serialized to service.xml.
 * The storage folder sits under the common application data folder and takes its name from the
 * first line of LANNEZOService.dat beside the executable, so that file must be in place before the
 * first access. Settings loads lazily. Each property setter marks the instance changed only when
 * the value actually differs, and SaveSettings writes only in that case. ResetSettings drops the
 * cached instance so the next access reads the disk again.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace SolreVik {
  public class ServiceSettings {

    private bool allowSqlAuthentification;
    private int startDelay;
    /// <summary>
    /// Cache for ConfigName: null means not read yet, and "" means no name was found.
    /// </summary>
    private static string configName;
    private int maxErrorCount;

    private string serverName = "";
    private string lastServerName = "";
    private string lastDbName = "";
    private string dbName = "";
    /// <summary>
    /// These field defaults apply when service.xml is missing or lacks the element.
    /// </summary>
    private int orderImportTaskCount = 2;

    /// <summary>
    /// A private field, so XmlSerializer neither writes nor reads it. Changed is get-only and is
    /// skipped as well.
    /// </summary>
    private bool changed;
    private static ServiceSettings settings;

    /// <summary>
    /// XmlSerializer needs this public parameterless constructor to build instances while loading.
    /// </summary>
    public ServiceSettings() {
    }

    public bool AllowSqlAuthentification {
      get { return allowSqlAuthentification; }
      set {
        if (allowSqlAuthentification != value) {
          allowSqlAuthentification = value;
          changed = true;
        }
      }
    }

    public string ServerName {
      get { return this.serverName; }
      set {
        if (this.serverName != value) {
          this.serverName = value;
          changed = true;
        }
      }
    }

    public string LastServerName {
      get { return this.lastServerName; }
      set {
        if (this.lastServerName != value) {
          this.lastServerName = value;
          changed = true;
        }
      }
    }

    public string LastDbName {
      get { return this.lastDbName; }
      set {
        if (this.lastDbName != value) {
          this.lastDbName = value;
          changed = true;
        }
      }
    }

    public string DbName {
      get { return this.dbName; }
      set {
        if (this.dbName != value) {
          this.dbName = value;
          changed = true;
        }
      }
    }

    public int OrderImportTaskCount {
      get { return orderImportTaskCount; }
      set {
        if (this.orderImportTaskCount != value) {
          this.orderImportTaskCount = value;
          changed = true;
        }
      }
    }

    private int shedulerTaskCount = 2;

    public int ShedulerTaskCount {
      get { return shedulerTaskCount; }
      set {
        if (this.shedulerTaskCount != value) {
          this.shedulerTaskCount = value;
          changed = true;
        }
      }
    }

    private int statLogTaskCount = 2;
    public int StatLogTaskCount {
      get { return this.statLogTaskCount; }
      set {
        if (this.statLogTaskCount != value) {
          this.statLogTaskCount = value;
          changed = true;
        }
      }
    }

    private int compressGpsTaskCount = 1;
    public int CompressGpsTaskCount {
      get { return this.compressGpsTaskCount; }
      set {
        if (this.compressGpsTaskCount != value) {
          this.compressGpsTaskCount = value;
          changed = true;
        }
      }
    }

    public int StartDelay {
      get { return startDelay; }
      set {
        if (startDelay != value) {
          startDelay = value;
          changed = true;
        }
      }
    }

    public static string ConfigName {
      get {
        if (configName == null) {
          string fileName = Path.Combine(Application.StartupPath, "LANNEZOService.dat");
          // Set to "" before reading, so a missing or empty name file is cached as "no name" and
          // is not checked again. If reading throws, later calls also return "".
          configName = "";
          if (File.Exists(fileName)) {
            using (StreamReader r = new StreamReader(fileName)) {
              // Only the first line counts, trimmed of surrounding white space; an empty file
              // yields "".
              configName = (r.ReadLine() ?? "").Trim();
            }
          }
        }
        return configName;
      }
    }

    public static string ConfigDir {
      get {
        string _configDir;
        if (ConfigName.Length > 0) {
          // A named configuration gets its own folder, for example "LANNEZOService (Test)" when
          // the name file holds "Test". This lets several installations share one machine.
          _configDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LANNEZOService (" + ConfigName + ")");
        } else {
          _configDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LANNEZOService");
        }
        return _configDir;
      }
    }

    /// <summary>
    /// The initializer runs on every construction, including by the deserializer, so the default
    /// follows the current name file. A stored ErrorDir value then replaces it.
    /// </summary>
    private string errorDir = Path.Combine(ConfigDir, "error");
    public string ErrorDir {
      get { return errorDir; }
      set {
        if (errorDir != value) {
          errorDir = value;
          changed = true;
        }
      }
    }

    public int MaxErrorCount {
      get { return maxErrorCount; }
      set {
        if (maxErrorCount != value) {
          maxErrorCount = value;
          changed = true;
        }
      }
    }

    public bool Changed {
      get { return changed; }
    }

    /// <summary>
    /// Created on first access and cached in the static field. Every later call returns the same
    /// instance until ResetSettings.
    /// </summary>
    public static ServiceSettings Settings {
      get {
        if (settings == null) {
          try {
            settings = GetAppSettings();
          }
          catch {
            // Any load failure falls back to defaults marked unchanged. SaveSettings therefore
            // leaves the unreadable file in place until a property is actually changed.
            settings = new ServiceSettings();
            settings.changed = false;
          }
        }
        return settings;
      }
    }

    /// <summary>
    /// Unsaved changes in the cached instance are lost; the next Settings access loads from disk.
    /// </summary>
    public static void ResetSettings() {
      settings = null;
    }

    private static ServiceSettings GetAppSettings() {
      ServiceSettings service = null;
      XmlSerializer x = null;
      FileInfo file = new FileInfo(ConfigFileName);
      // A missing file is not an error; defaults are used instead.
      if (file.Exists) {
        x = new XmlSerializer(typeof(ServiceSettings));
        using (FileStream fs = file.OpenRead()) {
          service = (ServiceSettings)x.Deserialize(fs);
          fs.Close();
        }
      } else {
        service = new ServiceSettings();
      }
      // The deserializer assigns values through the public setters, which set changed. Resetting
      // it makes a freshly loaded instance count as unchanged.
      service.changed = false;
      return service;
    }

    private static string ConfigFileName {
      get {
        return Path.Combine(ConfigDir, "service.xml");
      }
    }

    public static bool SaveSettings() {
      // Reading Settings here loads the instance if it is not yet cached. With nothing changed
      // there is nothing to write, which still counts as success.
      if (!Settings.Changed) {
        return true;
      }
      try {
        string fileNameConfig = ConfigFileName;
        string dirNameConfig = Path.GetDirectoryName(fileNameConfig);
        if (!Directory.Exists(dirNameConfig)) {
          Directory.CreateDirectory(dirNameConfig);
        }
        // Checked before writing, since the file always exists afterwards.
        bool isCreate = !File.Exists(fileNameConfig);
        XmlSerializer x = new XmlSerializer(typeof(ServiceSettings));
        // false means overwrite: the file is replaced, not appended to.
        using (StreamWriter s = new StreamWriter(fileNameConfig, false)) {
          x.Serialize(s, Settings);
          s.Close();
        }
        // Only when the file was just created, it tries to grant the built-in Users group Modify
        // rights with inheritance. Errors here are ignored, so the save still returns true.
        if (isCreate) {
          try {
            DirectoryInfo dirInfo = new DirectoryInfo(fileNameConfig);
            DirectorySecurity dirSecurity = dirInfo.GetAccessControl();
            dirSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null), FileSystemRights.Modify, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
            dirInfo.SetAccessControl(dirSecurity);
          }
          catch {
          }
        }
        return true;
      }
      catch (System.Exception) {
        return false;
      }
    }

  }

}
