/*
 * Static wrappers over the container shared through TinyIoCContainer.Current, so registrations
 * made here are visible to everything that resolves from it. Every registration except the
 * obsolete one is logged at debug level.
 */
using System.Reflection;
using log4net;
using Nancy.TinyIoc;

namespace EvroLin.Common
{
    public class IocUtil
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        
        /// <summary>
        /// Registers a concrete type as itself, without logging.
        /// </summary>
        [System.Obsolete]
        public static void Register<TRegisterType>()
            where TRegisterType : class
        {
            TinyIoCContainer.Current.Register<TRegisterType>();
        }

        public static void Register<TRegisterType, TRegisterImplementation>()
            where TRegisterType : class
            where TRegisterImplementation : class, TRegisterType
        {
            Log.Debug($"Register {typeof(TRegisterType)}, {typeof(TRegisterImplementation)}");
            TinyIoCContainer.Current.Register<TRegisterType, TRegisterImplementation>();
        }

        /// <summary>
        /// Registers an already built instance, which resolving that type then returns instead of
        /// constructing a new one.
        /// </summary>
        public static void Register<TRegisterType>(TRegisterType instance)
            where TRegisterType : class
        {
            Log.Debug($"Register {typeof(TRegisterType)} with existing instance");
            TinyIoCContainer.Current.Register(instance);
        }

        /// <summary>
        /// Registers an existing implementation instance under the interface type, so resolving
        /// TRegisterType returns it.
        /// </summary>
        public static void Register<TRegisterType, TRegisterImplementation>(TRegisterImplementation instance)
            where TRegisterType : class
            where TRegisterImplementation : class, TRegisterType
        {
            Log.Debug($"Register {typeof(TRegisterType)}, {typeof(TRegisterImplementation)} with existing instance");
            TinyIoCContainer.Current.Register<TRegisterType, TRegisterImplementation>(instance);
        }

        public static TResolveType Resolve<TResolveType>()
            where TResolveType : class
        {
            Log.Debug($"Manual Resolve of ${typeof(TResolveType)}");
            // Resolves by Type and casts; TinyIoC fills constructor arguments from the same
            // container, as with the IDatabaseService that ValsaRaConnectionFactory takes.
            return (TResolveType)TinyIoCContainer.Current.Resolve(typeof(TResolveType));
        }
    }
}
