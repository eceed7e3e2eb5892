using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;

namespace SysaVo.WinForms.Internal
{
    internal static class LicenseVerifier
    {
        /// <summary>
        /// Null until first read or explicitly set. The same name is used for the CSP key container
        /// and the cross-process mutex.
        /// </summary>
        private static string keyContainerName;

        // get the key container name
        public static string GetKeyContainerName()
        {
            // the name is derived from the executing assembly unless it was set explicitly
            if (keyContainerName == null)
                keyContainerName = "License." + Assembly.GetExecutingAssembly().GetName().Name;
            return keyContainerName;
        }

        // set the key container name
        public static void SetKeyContainerName(string name)
        {
            // Renames both the key container and the mutex, so it must be called before the first
            // verification to have an effect.
            keyContainerName = name;
        }

        // check the license
        public static bool VerifySignature(string xmlKey, string key, string signature, ref ChartPart failure)
        {
            // convert text encoded parameters
            byte[] keyBytes = null, sigBytes = null;
            try
            {
                // parse the encoded parameters
                keyBytes = Convert.FromBase64String(key);
                sigBytes = Convert.FromBase64String(signature);
            }
            catch
            {
                // Fill signals that the key or the signature is not valid Base64.
                failure = ChartPart.Fill;
                return (false);
            }
            // create a mutex if need be to allow verification to serialized across processes running on same machine
            Mutex rsaMutex = null;
            try
            {
                // If creating the mutex throws, rsaMutex stays null and verification runs without
                // the lock.
                rsaMutex = GetLicenseMutex();
            }
            catch (Exception exception)
            {
                // if there are problems gaining the mutex, continue to do the verification, but warn the user
                LogSecurityManagerEvent(TraceEventType.Warning, exception, "Cannot create RSA mutext");
            }
            // do the verification with the data and make sure we clean up the mutex afterwards
            bool success = VerifyKeyAndSignature(xmlKey, keyBytes, sigBytes, ref failure);
            // VerifyKeyAndSignature handles its own exceptions, so this release is reached after
            // every verification.
            ReleaseLicenseMutex(rsaMutex);
            return success;
        }

        // RSA provider factory
        private static RSACryptoServiceProvider GetRSAProvider()
        {
            CspParameters parameters;
            RSACryptoServiceProvider provider;
            CspProviderFlags providerFlags;
            // get the object
            parameters = new CspParameters();
            parameters.KeyContainerName = GetKeyContainerName();
            providerFlags = CspProviderFlags.NoPrompt;
            CspParameters currentParameters = parameters;
            // check about running with the machine key store
            CspProviderFlags flags = DefaultRSAAllowAdminAccess
                ? (CspProviderFlags.UseMachineKeyStore | providerFlags)
                : providerFlags;
            // With DefaultRSAAllowAdminAccess false, the user key store is tried first and the
            // machine store is the fallback.
            currentParameters.Flags = flags;
            // try to create the provider, on error retry with the other key store
            try
            {
                provider = new RSACryptoServiceProvider(parameters);
            }
            catch
            {
                // The other key store is tried next. If that also fails, a provider with a
                // temporary key and no named container is the last resort.
                try
                {
                    CspParameters fallbackParameters = parameters;
                    // update the flags
                    fallbackParameters.Flags = DefaultRSAAllowAdminAccess ?
                        providerFlags :
                        (CspProviderFlags.UseMachineKeyStore | providerFlags);
                    // try the provider again
                    provider = new RSACryptoServiceProvider(parameters);
                }
                catch
                {
                    // try the simplest version in this matter
                    provider = new RSACryptoServiceProvider();
                }
            }
            // don't keep the key in the container
            try
            {
                // The imported public key is not left behind in the named container after the
                // provider is cleared.
                provider.PersistKeyInCsp = false;
            }
            catch
            {
            }
            // return the provider
            return provider;
        }

        // static XML key
        private static RSACryptoServiceProvider GetRSAProviderNoContainer(string xmlKey)
        {
            // get the stock RSA provider
            RSACryptoServiceProvider rsaProvider = GetRSAProvider();
            // assing it the passed in key
            rsaProvider.FromXmlString(xmlKey);
            // The key comes only from xmlKey; anything in the container is overwritten by
            // FromXmlString.
            return rsaProvider;
        }

        // verify key
        private static bool VerifyKeyAndSignature(string xmlKey, byte[] key, byte[] signature, ref ChartPart failure)
        {
            // preset default return
            bool success = false;
            SHA1CryptoServiceProvider sha = null;
            try // create sha provider
            {
                sha = new SHA1CryptoServiceProvider();
            }
            catch (Exception exception)
            {
                // Stroke means the SHA1 provider could not be created; nothing else has been
                // attempted yet.
                failure = ChartPart.Stroke;
                LogSecurityManagerEvent(TraceEventType.Error, exception, "Cannot create SH1 provider");
                return false;
            }
            // create the RSA provider from the passed in xml key
            RSACryptoServiceProvider rsaKey = null;
            try
            {
                // create the object using the loaded information
                rsaKey = GetRSAProviderNoContainer(xmlKey);
            }
            catch (Exception exception)
            {
                // Shadow covers both provider creation and a key that FromXmlString rejects. In
                // that case rsaKey stays null and the check below is skipped.
                failure = ChartPart.Shadow;
                LogSecurityManagerEvent(TraceEventType.Error, exception, "Cannot create RSA provider");
            }
            // we did not succeed until we prove so
            success = false;
            // run the verification safely
            if (rsaKey != null)
            {
                try
                {
                    // create the hash value
                    byte[] hash = sha.ComputeHash(key);
                    // do the verification
                    success = rsaKey.VerifyHash(hash, null, signature);
                    // test the success
                    if (success == false)
                    {
                        // we failed verification
                        failure = ChartPart.Border;
                    }
                }
                catch (Exception exception)
                {
                    LogSecurityManagerEvent(TraceEventType.Error, exception, " Cannot verify hash");
                    // Gradient means hashing or verification threw, as distinct from Border, where
                    // the signature simply did not match.
                    failure = ChartPart.Gradient;
                }
                finally
                {
                    try
                    {
                        // clear provider
                        rsaKey.Clear();
                    }
                    catch (Exception exception)
                    {
                        // clearing failures are undesirable, but should not impact the verification, since we obtained the information out
                        LogSecurityManagerEvent(TraceEventType.Error, exception, "Cannot clear RSA provider");
                    }
                }
            }
            try
            {
                // clear contents
                sha.Clear();
            }
            catch (Exception exception)
            {
                // clearing failures are undesirable, but should not impact the verification, since we obtained the information out
                LogSecurityManagerEvent(TraceEventType.Error, exception, "Cannot clear SHA provider");
            }
            // On success, failure is left untouched, so callers should read it only when this
            // returns false.
            return (success);
        }

        // get the license mutex
        private static Mutex GetLicenseMutex()
        {
            Mutex controlMutex;
            // create the mutex
            controlMutex = new Mutex(false, GetKeyContainerName());
            // wait on the mutex, a failed wait is only reported
            try
            {
                // Waits with no timeout. A failed wait is only logged, and the caller still
                // receives the mutex.
                controlMutex.WaitOne();
            }
            catch (Exception exception)
            {
                LogSecurityManagerEvent(TraceEventType.Warning, exception, "Cannot wait on RSA mutext");
            }
            // return the objects
            return controlMutex;
        }

        // release the license mutex
        private static void ReleaseLicenseMutex(Mutex mutex)
        {
            // exception safety for pre-initialized releases
            if (mutex != null)
                try
                {
                    // release the mutex
                    mutex.ReleaseMutex();
                    // close it
                    mutex.Close();
                }
                catch (Exception exception)
                {
                    LogSecurityManagerEvent(TraceEventType.Error, exception, "Cannot release RSA mutext");
                }
        }

        // log security manager error
        private static void LogSecurityManagerEvent(TraceEventType severity, Exception exception, string message)
        {
            // forward all tracing to the standard mechanism
            TraceManager.TraceEvent(severity, exception, "License verification. " + message);
        }

        /// <summary>
        /// Never changed here, so the user key store is always tried first.
        /// </summary>
        private static bool DefaultRSAAllowAdminAccess = false;
    }
}
