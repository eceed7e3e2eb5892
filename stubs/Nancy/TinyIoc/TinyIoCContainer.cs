// Stands in for Nancy.TinyIoc.TinyIoCContainer of the outside assembly Nancy 1.x: registers services (interface to
// implementation as one shared instance, a class on its own as a new instance each time, or a given instance) and
// builds objects through the constructor whose parameters it can resolve.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Nancy.TinyIoc
{
    public sealed class TinyIoCContainer : IDisposable
    {
        private readonly ConcurrentDictionary<Type, Func<object>> registrations = new ConcurrentDictionary<Type, Func<object>>();

        public static TinyIoCContainer Current { get; } = new TinyIoCContainer();

        public void Register<TRegisterType>()
            where TRegisterType : class
        {
            registrations[typeof(TRegisterType)] = () => Construct(typeof(TRegisterType));
        }

        public void Register<TRegisterType, TRegisterImplementation>()
            where TRegisterType : class
            where TRegisterImplementation : class, TRegisterType
        {
            // One instance, made at the first resolve; a constructor that throws is tried again at the next.
            object singleton = null;
            var sync = new object();
            registrations[typeof(TRegisterType)] = () =>
            {
                lock (sync)
                {
                    return singleton ?? (singleton = Construct(typeof(TRegisterImplementation)));
                }
            };
        }

        public void Register<TRegisterType>(TRegisterType instance)
            where TRegisterType : class
        {
            registrations[typeof(TRegisterType)] = () => instance;
        }

        public void Register<TRegisterType, TRegisterImplementation>(TRegisterImplementation instance)
            where TRegisterType : class
            where TRegisterImplementation : class, TRegisterType
        {
            registrations[typeof(TRegisterType)] = () => instance;
        }

        public TResolveType Resolve<TResolveType>()
            where TResolveType : class
        {
            return (TResolveType)Resolve(typeof(TResolveType));
        }

        public object Resolve(Type resolveType)
        {
            if (registrations.TryGetValue(resolveType, out var factory))
            {
                return factory();
            }
            return Construct(resolveType);
        }

        public void Dispose()
        {
        }

        private bool CanResolve(Type type)
        {
            return registrations.ContainsKey(type) ||
                   (type.IsClass && !type.IsAbstract && type != typeof(string) && type.GetConstructors().Length > 0);
        }

        private object Construct(Type type)
        {
            if (type.IsAbstract || type.IsInterface)
            {
                throw new InvalidOperationException("Unable to resolve type: " + type.FullName);
            }
            var constructor = type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => CanResolve(p.ParameterType)));
            if (constructor == null)
            {
                throw new InvalidOperationException("Unable to resolve type: " + type.FullName);
            }
            var arguments = constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
            try
            {
                return constructor.Invoke(arguments);
            }
            catch (TargetInvocationException exception) when (exception.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
                throw;
            }
        }
    }
}
