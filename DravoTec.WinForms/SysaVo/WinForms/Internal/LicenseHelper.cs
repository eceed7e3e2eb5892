/*
 * Builds and checks chart licenses for a type, using either a key saved in the license context or
 * one produced by an ITypeFormatter, depending on the context's usage mode. GetLicense drives the
 * flow: at design time, or when no saved key is found, it formats a fresh key, wraps it in a
 * ChartLicense, validates it when required and stores the key back in the context. IsCallerTrusted
 * walks the call stack past the type's constructors and framework frames, comparing tokens from
 * GetPublicKeyToken. Resource lookups, including the license XML that TryValidateLicense verifies
 * against, read the shared ResourceSet, so they return null until SetResourceSet has supplied one.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.Text;

namespace SysaVo.WinForms.Internal {
    internal static class LicenseHelper {
        private const bool IsJavaLicense = false;

        /// <summary>
        /// Shared by every resource lookup; while it is null, GetResourceObject and GetResourceKey
        /// return null.
        /// </summary>
        private static ResourceSet m_ResourceSet;

        /// <summary>
        /// When true, TryValidateLicense reads LicenseJava.xml instead of License.xml.
        /// </summary>
        internal static bool UseJavaLicense = false;

        /// <summary>
        /// Returns the token as lowercase hex, two digits per byte, so bytes 0x0A, 0xFF give
        /// "0aff"; an empty token array gives an empty string, and a null assembly or null token
        /// gives null.
        /// </summary>
        internal static string GetPublicKeyToken(Assembly Assembly) {

            StringBuilder Builder;
            int Index;
            string PublicKeyToken;

            if (Assembly == null) {
                return null;
            }

            try {
                System.Reflection.AssemblyName name = Assembly.GetName();
                byte[] PublicKeyTokenBytes = name.GetPublicKeyToken();

                if (PublicKeyTokenBytes == null) {
                    return null;
                }

                Builder = new StringBuilder(PublicKeyTokenBytes.Length);

                for (Index = 0; Index < PublicKeyTokenBytes.Length; Index++) {

                    Builder.Append(PublicKeyTokenBytes[Index].ToString("x2", System.Globalization.CultureInfo.InvariantCulture));
                }

                PublicKeyToken = Builder.ToString();

            } catch (System.Security.SecurityException) {

                // When reading the name throws a SecurityException, the token is cut out of the
                // display name instead: the text after "PublicKeyToken=" up to the next comma or
                // the end, taken as written.
                string FullName = Assembly.FullName;
                int StartIndex = FullName.IndexOf("PublicKeyToken=");
                if (StartIndex == -1) {
                    return null;
                }
                StartIndex += "PublicKeyToken=".Length;
                int EndIndex = FullName.IndexOf(',', StartIndex);
                if (EndIndex == -1) {
                    EndIndex = FullName.Length;
                }

                PublicKeyToken = FullName.Substring(StartIndex, EndIndex - StartIndex);
            }

            return PublicKeyToken;
        }

        /// <summary>
        /// Runs three scans over one stack trace that share Index, each resuming where the last
        /// stopped.
        /// </summary>
        internal static bool IsCallerTrusted(Type type, string trustedPublicKeyToken) {

            StackTrace StackTrace;
            int Index;
            MethodBase Method;
            Assembly TypeAssembly;
            Assembly CallerAssembly;
            string FrameworkPkT1;
            string FrameworkPkT2;
            string PublicKeyToken;

            StackTrace = new StackTrace();
            TypeAssembly = null;
            for (Index = 0; Index < StackTrace.FrameCount; Index++) {
                Method = StackTrace.GetFrame(Index).GetMethod();
                // The first constructor of the given type found on the stack marks where the
                // search for its caller starts.
                if (Method.DeclaringType.Equals(type) && Method.IsConstructor) {
                    TypeAssembly = Method.DeclaringType.Assembly;
                    break;
                }
            }

            if (TypeAssembly == null) {
                return false;
            }

            // Skip the constructors of the type's own assembly
            CallerAssembly = null;
            // Starting one frame further out, this skips chained or base constructors from the
            // type's assembly and stops at the first frame that is in another assembly or is not a
            // constructor.
            for (Index++; Index < StackTrace.FrameCount; Index++) {
                Method = StackTrace.GetFrame(Index).GetMethod();
                if (Method.DeclaringType.Assembly != TypeAssembly || !Method.IsConstructor) {
                    CallerAssembly = Method.DeclaringType.Assembly;
                    break;
                }
            }

            if (CallerAssembly == null) {
                return false;
            }

            // Skip framework assemblies
            FrameworkPkT1 = "b77a5c561934e089";
            FrameworkPkT2 = "b03f5f7f11d50a3a";
            PublicKeyToken = null;
            // Resumes at that same frame and moves outward past frames whose token is one of the
            // two framework tokens; if every remaining frame matches one, the last frame's
            // assembly and token are kept.
            for (; Index < StackTrace.FrameCount; Index++) {
                CallerAssembly = StackTrace.GetFrame(Index).GetMethod().DeclaringType.Assembly;
                PublicKeyToken = GetPublicKeyToken(CallerAssembly);
                if (PublicKeyToken != FrameworkPkT1 && PublicKeyToken != FrameworkPkT2) {
                    break;
                }
            }

            // An empty trustedPublicKeyToken matches a caller whose token array is empty, because
            // GetPublicKeyToken then returns an empty string.
            if (trustedPublicKeyToken == PublicKeyToken) {
                return true;
            }
            return CallerAssembly == TypeAssembly;
        }

        public static ChartLicense GetLicense(LicenseContext licenseContext, Type type,
                                 object instance, bool allowExceptions, ITypeFormatter formatter) {
            string LicenseKey;
            LicenseUsageMode UsageMode;
            Assembly EntryAssembly;
            ChartPart Parts;
            ChartLicense License;
            bool GenerateKey;

            // A null context is treated as run time and never has a saved key.
            UsageMode = LicenseUsageMode.Runtime;
            if (licenseContext != null) {
                UsageMode = licenseContext.UsageMode;
            }

            GenerateKey = (UsageMode == LicenseUsageMode.Designtime);
            LicenseKey = null;

            if (!GenerateKey) {
                if (licenseContext != null) {
                    EntryAssembly = Assembly.GetEntryAssembly();
                    if (EntryAssembly != null) {
                        // A saved key is looked up only at run time, with a context and an entry
                        // assembly; if none is found, a key is formatted below.
                        LicenseKey = licenseContext.GetSavedLicenseKey(type, (Assembly)null);
                    }
                }
                if (LicenseKey == null) {
                    GenerateKey = true;
                }
            }

            if (!GenerateKey) {
                // A saved-key license carries false and no parts, and skips formatting and
                // validation.
                return new ChartLicense(type, LicenseKey, false, (ChartPart)0);
            }

            Parts = (ChartPart)0;
            // The formatter fills Parts through ref, and those parts go into the new license.
            LicenseKey = formatter.Format(type, ref Parts);
            License = null;

            if (LicenseKey != null) {
                License = new ChartLicense(type, LicenseKey, true, Parts);
                if (License.IsValidationRequired()) {
                    License.Validate();
                }
                // At run time a formatted license whose options include Square is dropped when
                // IsCallerTrusted succeeds, which ends in the null-or-exception branch below.
                if (UsageMode == LicenseUsageMode.Runtime
                    && (License.GetOptions() & RenderOptions.Square) != 0
                    && IsCallerTrusted(type, "")) {
                    License = null;
                }
            }

            if (License == null) {
                // Callers choose between a null result and a LicenseException naming the mode and
                // type.
                if (!allowExceptions) {
                    return null;
                }
                string Mode = (UsageMode == LicenseUsageMode.Designtime) ? "Design Time" : "Run Time";
                throw new LicenseException(type, instance, "Couldn't get " + Mode + " license for " + type.FullName);
            }

            if (UsageMode != LicenseUsageMode.Designtime) {
                return License;
            }

            // Only design-time licenses reach this point; the Cap option adds Padding to the
            // existing parts.
            if ((License.GetOptions() & RenderOptions.Cap) != 0) {
                License.SetParts(License.GetParts() | ChartPart.Padding);
            }

            if (licenseContext == null) {
                return License;
            }

            // Saving the key lets later run-time calls with this context find it through
            // GetSavedLicenseKey, and design mode is enabled only when a designer host service is
            // present.
            licenseContext.SetSavedLicenseKey(type, LicenseKey);
            if (licenseContext.GetService(typeof(IDesignerHost)) != null) {
                License.EnableDesignMode();
            }
            return License;
        }

        /// <summary>
        /// Always formats a new key, with no context, saved key or validation.
        /// </summary>
        public static ChartLicense LoadLicense(ITypeFormatter formatter, Type type) {
            ChartPart Parts = (ChartPart)0;
            string LicenseKey = formatter.Format(type, ref Parts);
            return new ChartLicense(type, LicenseKey, true, Parts);
        }

        public static void SetResourceSet(ResourceSet value) {
            m_ResourceSet = value;
        }

        public static object GetResourceObject(string name) {
            if (m_ResourceSet == null) {
                return null;
            }
            return m_ResourceSet.GetObject(name);
        }

        /// <summary>
        /// For type Foo.Bar and "License.xml", no LabelAttribute gives "Foo.Bar.License.xml", one
        /// label "L" gives "Foo.L.License.xml", and more than one attribute falls back to the full
        /// name; a null type uses fileName unchanged.
        /// </summary>
        public static string GetResourceKey(Type type, string fileName) {
            string FullFileName;
            object[] Attributes;
            LabelAttribute LabelAttribute;
            FullFileName = null;
            if (type == null) {
                FullFileName = fileName;
            } else {
                Attributes = type.GetCustomAttributes(typeof(LabelAttribute), true);
                if (Attributes == null || Attributes.Length != 1) {
                    FullFileName = type.FullName + "." + fileName;
                } else {
                    LabelAttribute = (LabelAttribute)Attributes[0];
                    FullFileName = type.Namespace + "." + LabelAttribute.GetLabel() + "." + fileName;
                }

            }
            return (string)GetResourceObject(FullFileName);
        }

        internal static bool TryValidateLicense(Type type, string licenseKey, string signature, out bool usingAlternateLicense, ref ChartPart parts) {
            ChartPart OriginalParts;
            bool Result;

            usingAlternateLicense = false;
            OriginalParts = parts;
            Result = false;
            try {
                string FileName = UseJavaLicense ? "LicenseJava.xml" : "License.xml";
                Result = LicenseVerifier.VerifySignature(GetResourceKey(type, FileName), licenseKey, signature, ref parts);
                // A failed check that leaves parts equal to Border is retried against the
                // alternate license, after restoring the caller's parts so the second check starts
                // from the same value.
                if (!Result && parts == ChartPart.Border) {
                    parts = OriginalParts;
                    usingAlternateLicense = true;
                    Result = LicenseVerifier.VerifySignature(GetResourceKey(null, "SysaVo.AlternateLicense.xml"), licenseKey, signature, ref parts);
                }
            } catch (System.Security.SecurityException ex) {
                // On a SecurityException the result stays false, parts becomes Gradient and the
                // error is traced.
                parts = ChartPart.Gradient;
                TraceManager.TraceEvent(TraceEventType.Error, ex, "A security exception occurred while trying to validate the license for {0}", new object[] { type });
            }

            return Result;
        }
    }
}
