/*
 * Builds the runtime container with an app service instance and registers this assembly's types
 * under their interfaces. It then resolves the launcher, runs it with the command-line arguments,
 * and exits.
 */
using System;
using System.Diagnostics;
using GaltaNorEndPointRuntime.Infrastructure.Startup.Abstract;
using DrataRen.Adapters;
using SellIntegroAppServer.AppicationServices;

namespace DrataRen
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Trace.TraceInformation(typeof (GaltaNorWorker.Infrastructure.Program).FullName);
            var builder =
                new GaltaNorEndPointRuntime.Infrastructure.RuntimeContainer()
                    .BuilderInstance(new SellIntegroAppServerAppService());

            // Each class in this assembly, the adapter included, becomes resolvable by every
            // interface it implements.
            builder.RegisterAssemblyTypes(typeof (Program).Assembly).AsImplementedInterfaces();

            var container = builder.Build();

            container.Resolve<ILauncher>().Run(Environment.GetCommandLineArgs());
            // Exit(0) ends the process after Run returns, even if foreground threads are still
            // running.
            Environment.Exit(0);
        }
    }
}
