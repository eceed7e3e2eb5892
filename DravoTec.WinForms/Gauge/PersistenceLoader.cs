/*
 * Loads persisted gauge settings from an XML config file or an install registry key. The config
 * file is looked for beside the assembly of a core public type, or under the product install path
 * if that folder is missing. OpenPersistedObject opens a reader for that file, optionally
 * positioned at a named element. It passes the reader to EnsureStarted, which returns a
 * default-style PersistInit whenever no reader was obtained or Start fails, so callers always get
 * a non-null source. LoadInto opens a source, lets the target load from it, then disposes it.
 */
using SysaVo.WinForms.Internal;
using System;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace DravoTec.WinForms.Gauge
{
    internal sealed class PersistenceLoader
    {
        private static DirectoryInfo GetConfigDirectory()
        {
            DirectoryInfo directoryInfo = null;
            FileInfo fileInfo = new FileInfo(ShareUtils.GetACorePublicType().Assembly.Location);
            directoryInfo = fileInfo.Directory;
            // Falls back to the install path when the assembly's folder is unknown or does not
            // exist.
            if (directoryInfo == null || !directoryInfo.Exists)
            {
                directoryInfo = new DirectoryInfo(Singleton<ChartProductInfo>.Instance.InstallPath);
            }
            // Null here means no config file can be found, and FindConfigFile passes that on.
            if (!directoryInfo.Exists)
            {
                return null;
            }
            return directoryInfo;
        }

        private static FileInfo GetConfigFile(DirectoryInfo directory, string suffix)
        {
            // String.Format renders a null suffix as empty, so a namespace N gives "N.config" and
            // the suffix ".dll" gives "N.dll.config".
            return new FileInfo(Path.Combine(directory.FullName, String.Format("{0}{1}.config", ShareUtils.GetACorePublicType().Namespace, suffix)));
        }

        private static FileInfo FindConfigFile()
        {
            DirectoryInfo directoryInfo = GetConfigDirectory();
            FileInfo fileInfo = null;
            if (directoryInfo != null)
            {
                // The plain name is tried first and the ".dll" variant second; if neither exists,
                // the result is null.
                fileInfo = GetConfigFile(directoryInfo, null);
                if (!fileInfo.Exists)
                {
                    fileInfo = GetConfigFile(directoryInfo, ".dll");
                    if (!fileInfo.Exists)
                    {
                        return null;
                    }
                }
                return fileInfo;
            }
            return null;
        }

        public static IPersistBase OpenPersistedObject(string elementName)
        {
            FileInfo fileInfo = FindConfigFile();
            PersistXmlRead persistXmlRead = null;
            if (fileInfo != null)
            {
                try
                {
                    using (Stream stream = File.Open(fileInfo.FullName, FileMode.Open, FileAccess.Read))
                    {
                        persistXmlRead = new PersistXmlRead(stream, CultureInfo.CurrentCulture);
                        // A null elementName keeps the reader at the document root. A requested
                        // element that is absent discards the reader so defaults are used instead.
                        if (elementName != null && !((PersistTextRead)persistXmlRead).OpenElement(elementName))
                        {
                            ((PersistTextRead)persistXmlRead).Dispose();
                            persistXmlRead = null;
                        }
                    }
                }
                catch
                {
                    // Any failure while opening or reading is swallowed; the partly built reader
                    // is disposed so EnsureStarted supplies defaults.
                    if (persistXmlRead != null)
                    {
                        ((PersistTextRead)persistXmlRead).Dispose();
                        persistXmlRead = null;
                    }
                }
            }
            return EnsureStarted(persistXmlRead);
        }

        public static IPersistBase LoadFromRegistry(string keyName)
        {
            // The cast throws if the registry value is not null and not an IPersistBase.
            return EnsureStarted((IPersistBase)Singleton<ChartProductInfo>.Instance.ReadInstallRegistryKey(keyName));
        }

        private static IPersistBase EnsureStarted(IPersistBase persistBase)
        {
            if (persistBase == null)
            {
                persistBase = new PersistInit(PersistableStyle.Default);
            }
            else if (!persistBase.Start(null, null))
            {
                persistBase = new PersistInit(PersistableStyle.Default);
            }
            return persistBase;
        }

        public void LoadInto(IPersistable target, string elementName)
        {
            IPersistBase persistBase = OpenPersistedObject(elementName);
            // The as cast hands Load null when the source does not implement IPersistReader.
            target.Load(persistBase as IPersistReader);
            ((IDisposable)persistBase).Dispose();
        }
    }
}
