/*
 * Checks that a base64 license string carries a valid RSA signature over its SHA-1 hash, using a
 * public key given as XML. VerifyLicense decodes both strings, takes a named system mutex around
 * VerifySignature, then releases it. The mutex and the RSA key container share one name, cached in
 * a static field. Most failing steps set the ref result to a PersistFlags value that tells which
 * step failed; on success it is left unchanged.
 */
using System;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Threading;

namespace SysaVo.WinForms.Internal {
	internal static class LicenseVerifier {
	#region Constants and Fields
		private static string keyContainerName;
		private static bool useMachineKeyStore;
	#endregion Constants and Fields

	#region Properties

		public static string GetKeyContainerName() {
			if (keyContainerName == null) {
				// The default name is built from the executing assembly's name, so an assembly
				// named "App" gives "License.App".
				keyContainerName = "License." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
			}
			return keyContainerName;
		}
		public static void SetKeyContainerName(string name) {
			keyContainerName = name;
		}

	#endregion Properties

	#region Methods

		private static RSACryptoServiceProvider CreateRsaProvider() {
			CspParameters cspParameters = new CspParameters();
			cspParameters.KeyContainerName = GetKeyContainerName();
			// The store picked by useMachineKeyStore is tried first, then the other store, and
			// last a provider with no named container.
			cspParameters.Flags = useMachineKeyStore ? (CspProviderFlags.NoPrompt | CspProviderFlags.UseMachineKeyStore) : CspProviderFlags.NoPrompt;
			RSACryptoServiceProvider rsaDecrypt;
			try {
				rsaDecrypt = new RSACryptoServiceProvider(cspParameters);
			} catch {
				try {
					cspParameters.Flags = useMachineKeyStore ? CspProviderFlags.NoPrompt : (CspProviderFlags.NoPrompt | CspProviderFlags.UseMachineKeyStore);
					rsaDecrypt = new RSACryptoServiceProvider(cspParameters);
				} catch {
					rsaDecrypt = new RSACryptoServiceProvider();
				}
			}
			try {
				// Keeps the loaded key from being stored in the container; failure here is
				// ignored.
				rsaDecrypt.PersistKeyInCsp = false;
			} catch {	// Access is denied: persisting the key in the CSP cannot be used without full rights
			}
			return rsaDecrypt;
		}
		private static RSACryptoServiceProvider CreateRsaProvider(string publicKeyXml) {
			RSACryptoServiceProvider RSA = CreateRsaProvider();
			RSA.FromXmlString(publicKeyXml);
			return RSA;
		}

		public static bool VerifyLicense(string publicKeyXml, string license, string signature, ref PersistFlags result) {
			byte[] licenseBytes, signatureBytes;
			try {
				licenseBytes = Convert.FromBase64String(license);
				signatureBytes = Convert.FromBase64String(signature);
			} catch {
				// Either string not being valid base64 ends the call before any mutex is taken.
				result = PersistFlags.Style;
				return false;
			}

			Mutex mutex = null;
			try {
				// If the mutex cannot be created it stays null and verification runs without it;
				// ReleaseMutex skips null.
				mutex = AcquireMutex();
			} catch (Exception e) { // File access is denied
				Trace(TraceEventType.Warning, e, "Cannot create RSA mutext");
			}
			bool res = VerifySignature(publicKeyXml, licenseBytes, signatureBytes, ref result);
			ReleaseMutex(mutex);

			return res;
		}
		private static bool VerifySignature(string publicKeyXml, byte[] licenseBytes, byte[] signatureBytes, ref PersistFlags result) {
			SHA1CryptoServiceProvider shaKey;
			try {
				shaKey = new SHA1CryptoServiceProvider();
			} catch (Exception e) {
				result = PersistFlags.Border;
				Trace(TraceEventType.Error, e, "Cannot create SH1 provider");
				return false;
			}
			RSACryptoServiceProvider RSA = null;
			try {
				RSA = CreateRsaProvider(publicKeyXml);
			} catch (Exception e) {
				result = PersistFlags.Shadow;
				Trace(TraceEventType.Error, e, "Cannot create RSA provider");
			}
			bool isVerified = false;
			// When the provider could not be made, result stays Shadow, false is returned and the
			// SHA provider is still cleared.
			if (RSA != null) {
				try {
					try {
						byte[] shaHash = shaKey.ComputeHash(licenseBytes);
						isVerified = RSA.VerifyHash(shaHash, null, signatureBytes);
						if (!isVerified) {
							// A well-formed signature that does not match gives Padding; an
							// exception while hashing or verifying gives Margin instead.
							result = PersistFlags.Padding;
						}
					} catch (Exception e) {
						Trace(TraceEventType.Error, e, " Cannot verify hash");
						result = PersistFlags.Margin;
					}
				} finally {
					try {
						RSA.Clear();
					} catch (Exception e) {
						Trace(TraceEventType.Error, e, "Cannot clear RSA provider");
					}
				}
			}
			try {
				shaKey.Clear();
			} catch (Exception e) {
				Trace(TraceEventType.Error, e, "Cannot clear SHA provider");
			}
			return isVerified;
		}
		private static Mutex AcquireMutex() {
			Mutex global = new Mutex(false, GetKeyContainerName());
			try {
				// A failed wait is only traced and the mutex is still returned.
				global.WaitOne();
			} catch (Exception e) {
				Trace(TraceEventType.Warning, e, "Cannot wait on RSA mutext");
			}
			return global;
		}
		private static void ReleaseMutex(Mutex mutex) {
			if (mutex != null) {
				try {
					// Release comes before Close; an error in either is only traced.
					mutex.ReleaseMutex();
					mutex.Close();
				} catch (Exception e) {
					Trace(TraceEventType.Error, e, "Cannot release RSA mutext");
				}
			}
		}

		private static void Trace(TraceEventType eventType, Exception exception, string message) {
			TraceManager.TraceEvent(eventType, exception, "License verification. " + message);
		}

	#endregion Methods
	}
}
