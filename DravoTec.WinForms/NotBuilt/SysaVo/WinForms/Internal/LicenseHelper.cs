/*
 * Supports component licensing. It turns an assembly's public key token into lowercase hex, walks
 * the call stack to find which assembly constructed a given type, and builds license objects
 * either from a key saved in a LicenseContext or from an ITypeNameResolver. ValidateLicense looks
 * up a license resource by a name built in GetResourceName, read from the ResourceSet stored by
 * SetResourceSet. It retries once with an alternate resource when the first check reports Padding.
 * Until SetResourceSet is called, resource lookups return null.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Security;
using System.Text;

namespace SysaVo.WinForms.Internal {
	internal static class LicenseHelper 	{
		private static ResourceSet resources ;
		internal static bool UseJavaLicense ;

		/// <summary>
		/// Returns null for a null assembly or one with no token; otherwise each token byte becomes
		/// two lowercase hex digits, so an 8-byte token gives 16 characters.
		/// </summary>
		internal static string GetPublicKeyTokenHex(Assembly assembly) {
			StringBuilder builder = null; 
			int index ; 

			if (assembly == null) {
				return null;
			} 

			try {
				AssemblyName name = assembly.GetName();
				byte[] token = name.GetPublicKeyToken();
				if (token == null) {
					return null;
				}

				builder = new StringBuilder(token.Length);
				for (index = 0; index < token.Length; ++index) {
					builder.Append(token[index].ToString("x2", CultureInfo.InvariantCulture));
				}

				return builder.ToString();
			} 
			catch (SecurityException) {
				// When GetName is denied, the token is cut from the display name between
				// "PublicKeyToken=" and the next comma or the end of the string, and returned as
				// written there.
				string fullName = assembly.FullName;
				int start, end;

				start = fullName.IndexOf("PublicKeyToken=");
				if (start == -1) {
					return null;
				} 

				start += "PublicKeyToken=".Length;
				end = fullName.IndexOf(',', start);
				if (end == -1) {
					end = fullName.Length;
				}
				return fullName.Substring(start, end - start);
			}
		}

		internal static bool IsCallerTrusted(Type type, string publicKeyToken) {
			StackTrace stackTrace = new StackTrace();
			Assembly ownerAssembly = null;
			Assembly callerAssembly = null;
			string callerToken = null;
			int index;

			// Frames run from innermost outward; the nearest constructor of type fixes the owner
			// assembly.
			for (index = 0; index < stackTrace.FrameCount; ++index) {
				MethodBase method = stackTrace.GetFrame(index).GetMethod();
				if (method.DeclaringType.Equals(type) && method.IsConstructor) {
					ownerAssembly = method.DeclaringType.Assembly;
					break;
				}
			}

			if (ownerAssembly == null) {
				return false;
			}

			// Starts one frame past that constructor and skips further constructors in the owner
			// assembly, such as chained or base constructors, stopping at the first frame that is
			// not one.
			for (++index; index < stackTrace.FrameCount; ++index) {
				MethodBase method = stackTrace.GetFrame(index).GetMethod();
				Assembly assembly = method.DeclaringType.Assembly;
				if ((assembly != ownerAssembly) || !method.IsConstructor) {
					callerAssembly = assembly;
					break;
				}
			}

			if (callerAssembly == null) {
				return false;
			}

			string ecmaToken = "b77a5c561934e089" ;
			string microsoftToken = "b03f5f7f11d50a3a" ;

			// From that frame outward, frames whose token equals either named token are passed
			// over; if every remaining frame matches, callerToken holds the last one checked.
			for (; index < stackTrace.FrameCount; ++index) {
				callerAssembly = stackTrace.GetFrame(index).GetMethod().DeclaringType.Assembly;
				callerToken = GetPublicKeyTokenHex(callerAssembly);
				if ((callerToken != ecmaToken) && (callerToken != microsoftToken)) {
					break;
				}
			}

			// Trusted when the first non-matching token equals publicKeyToken, or when that
			// frame's assembly is the owner itself.
			if (publicKeyToken == callerToken) {
				return true;
			}
			return callerAssembly == ownerAssembly;
		}

		/// <summary>
		/// Runtime with a key saved in the context returns a license built from it directly, with
		/// false and default flags; design time, or runtime with no saved key, goes through the
		/// resolver.
		/// </summary>
		public static IGraphicsProvider CreateLicenseFromContext(LicenseContext context, Type type, object instance, bool allowExceptions, ITypeNameResolver resolver) {
			string key = null;
			bool useResolver ;
			Assembly entryAssembly ;
			PersistFlags status ;
			IGraphicsProvider license = null;
			LicenseUsageMode usageMode;
			string mode;

			usageMode = LicenseUsageMode.Runtime;

			if (context != null) {
				usageMode = context.UsageMode;
			}

			useResolver = usageMode == LicenseUsageMode.Designtime ;
			key = null;

			if (!useResolver) {
				if (context != null) {
					// The saved key is read only when there is an entry assembly.
					entryAssembly = Assembly.GetEntryAssembly() ;
					if (entryAssembly != null) {
						key = context.GetSavedLicenseKey(type, null);
					}
				}

				if (key == null) {
					useResolver = true;
				}
			}

			if (!useResolver) {
				return new IGraphicsProvider(type, key, false, default(PersistFlags));
			}

			status = default(PersistFlags) ;
			key = resolver.ResolveName(type, ref status);

			if (key != null) {
				license = new IGraphicsProvider(type, key, true, status);
				if (license.u()) {
					license.e();
				}

				// At runtime, a license whose o() result has IsVisible set is discarded when
				// IsCallerTrusted passes, so control falls to the null-or-exception path.
				if ((usageMode == LicenseUsageMode.Runtime) && ((license.o() & PropertyFlags.IsVisible) != 0) && IsCallerTrusted(type, "")) {
					license = null;
					key = null;
				}

				if (license != null) {
					if (usageMode != LicenseUsageMode.Designtime) {
						return license;
					}

					if ((license.o() & PropertyFlags.IsLocked) != 0) {
						license.a(license.k() | PersistFlags.Anchor);
					}

					// At design time the key is stored in the context, where the runtime branch
					// reads it with GetSavedLicenseKey.
					if (context != null) {
						context.SetSavedLicenseKey(type, key);
						if (context.GetService(typeof(IDesignerHost)) != null) {
							license.f();
						}
					}
					return license;
				}
			}

			// Reached when the resolver gives no key or the license was discarded.
			if (!allowExceptions) {
				return null;
			}

			mode = (usageMode == LicenseUsageMode.Designtime) ? "Design Time" : "Run Time";
			throw new LicenseException(type, instance, "Couldn't get " + mode + " license for " + type.FullName);
		}

		/// <summary>
		/// Unlike CreateLicenseFromContext, passes the resolver's key on even when null and applies
		/// no usage-mode checks.
		/// </summary>
		public static IGraphicsProvider CreateLicenseFromProvider(ITypeNameResolver resolver, Type type) {
			PersistFlags status ;
			string key ;

			status = default(PersistFlags) ;
			key = resolver.ResolveName(type, ref status);
			return new IGraphicsProvider(type, key, true, status);
		}

		public static void SetResourceSet(ResourceSet resourceSet) {
			resources = resourceSet ;
		}

		public static object GetResourceObject(string name) {
			if (resources == null) return null ;
			return resources.GetObject(name) ;
		}

		/// <summary>
		/// With no type the name is used alone; with exactly one StringValueAttribute, inherited
		/// ones included, it is Namespace.value.name; otherwise FullName.name. For type A.B.C
		/// without the attribute, "License.xml" gives "A.B.C.License.xml". The cast throws if the
		/// resource is not a string.
		/// </summary>
		public static string GetResourceName(Type type, string name) {
		  string resourceName ;
			StringValueAttribute attribute = null;
		  object []attributes = null;

			if (type == null) resourceName = name ;
			else 
			{
				attributes = type.GetCustomAttributes(typeof(StringValueAttribute), true) ;
				if ((attributes == null) || (attributes.Length != 1)) resourceName = type.FullName + "." + name ;
				else 
				{
					attribute = (StringValueAttribute) attributes[0] ;
					resourceName = String.Concat(type.Namespace, ".", attribute.GetValue(), ".", name) ;
				}
			}
			return (string) GetResourceObject(resourceName) ;
		}

		internal static bool ValidateLicense(Type type, string designerTypeName, string designerAssemblyName, out bool usedAlternate, ref PersistFlags status) {
			usedAlternate = false;
			PersistFlags originalStatus = status;
			bool result = false;

			try {
				string licenseFile ;
				if (UseJavaLicense) {
					licenseFile = "LicenseJava.xml" ;
				}
				else
				{
					licenseFile = "License.xml" ;
				}
				result = LicenseVerifier.VerifyLicense(GetResourceName(type, licenseFile), designerTypeName, designerAssemblyName, ref status);

				// Status is reset before the alternate check so it starts from the caller's value,
				// not the first check's result.
				if (!result && (status == PersistFlags.Padding)) {
					status = originalStatus;
					usedAlternate = true;
					result = LicenseVerifier.VerifyLicense(GetResourceName(null, "SysaVo.AlternateLicense.xml"), designerTypeName, designerAssemblyName, ref status);
				}
			} 
			catch (SecurityException ex) {
				// A SecurityException leaves result false and reports Margin.
				status = PersistFlags.Margin;
				TraceManager.TraceEvent(TraceEventType.Error, ex,
					"A security exception occurred while trying to validate the license for {0}", type);
			}
			return result;
		}

		static LicenseHelper()
		{
			UseJavaLicense = false;
		}
	}
}
