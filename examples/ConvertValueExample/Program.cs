/*
 * Runs one converter from the command line and prints what it returns. Main points the remote
 * proxy at the records file, signs in with tenant and language, installs an in-memory cache and
 * Redis client, and begins per-request data, all before the converter is created. It then finds
 * the converter by class name and prints its result.
 */
using CloudServiceStandIn;
using Microsoft.Extensions.DependencyInjection;
using Quantum.Framework.QuantumContexts;
using Quantum.Framework.Redis;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.Cloud.IService.ConvertValue;
using System;
using System.Linq;

namespace ConvertValueExample
{
    /// <summary>
    /// Does the host's part for one converter and prints its answer:
    /// records.json tenant-id language ConverterClassName [param]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // A fifth argument is optional and becomes the converter parameter, or null when
            // absent; fewer than four arguments exit with code 2.
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: <records.json> <tenant id> <language> <converter class name> [param]");
                return 2;
            }

            RemoteProxy.Server = CloudService.Load(args[0]);
            UserContext.SignIn(args[1], args[2]);
            Context.CurrentWorkContext.ServiceProvider = new ServiceCollection()
                .AddMemoryCache()
                .AddSingleton<IRedisClient, MemoryRedisClient>()
                .BuildServiceProvider();
            PerRequestData.BeginRequest();

            // Matches the bare class name against every type in that assembly; SingleOrDefault
            // throws if two types share the name.
            var converterType = typeof(ExSysConvert).Assembly.GetTypes().SingleOrDefault(x => x.Name == args[3]);
            if (converterType == null)
            {
                Console.Error.WriteLine($"no converter {args[3]} in the library");
                return 2;
            }

            // The type needs a public parameterless constructor.
            var converter = Activator.CreateInstance(converterType);
            var param = args.Length > 4 ? args[4] : null;
            if (converter is IConvertContentLanguage contentLanguage)
            {
                Console.WriteLine(contentLanguage.GetConvertDictionary(param));
                return 0;
            }

            // Any other converter is cast to IConvertValue, so a type implementing neither
            // interface throws InvalidCastException here.
            foreach (var pair in ((IConvertValue)converter).GetConvertDictionary(param))
            {
                Console.WriteLine($"{pair.Key} = {pair.Value}");
            }

            return 0;
        }
    }
}
