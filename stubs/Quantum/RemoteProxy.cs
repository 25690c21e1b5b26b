// Stand-in for the maker's framework (Quantum.FrameWorkCore.WCFEx.ToApi.Client, not served): a
// client of a service contract whose calls are carried to the cloud service that the host sets.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Quantum.FrameWorkCore.WCFEx.ToApi.Client
{
    public class RemoteProxy : DispatchProxy
    {
        private Type contract;

        /// <summary>
        /// The cloud service that every client calls: a call is served by its public method of the
        /// same name, parameter types and return type
        /// </summary>
        public static object Server { get; set; }

        public static T GetInstance<T>()
        {
            var client = Create<T, RemoteProxy>();
            ((RemoteProxy)(object)client).contract = typeof(T);
            return client;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            var parameterTypes = targetMethod.GetParameters().Select(x => x.ParameterType).ToArray();
            var served = Server?.GetType().GetMethod(targetMethod.Name, parameterTypes);
            if (served == null || served.ReturnType != targetMethod.ReturnType)
            {
                throw new NotSupportedException($"The cloud service does not serve {contract.FullName}.{targetMethod.Name}");
            }

            try
            {
                // ref arguments come back in args
                return served.Invoke(Server, args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }
    }
}
