// Stand-in for GaltaNorEndPointRuntime's container setup, handing on to Autofac.
using Autofac;
using GaltaNorEndPointRuntime.Infrastructure.Startup;
using GaltaNorEndPointRuntime.Infrastructure.Startup.Abstract;

namespace GaltaNorEndPointRuntime.Infrastructure
{
    /// <summary>
    /// Starts a container builder that holds the given instance and the launcher.
    /// </summary>
    public class RuntimeContainer
    {
        public ContainerBuilder BuilderInstance<T>(T instance) where T : class
        {
            var builder = new ContainerBuilder();
            builder.RegisterInstance(instance);
            builder.RegisterType<Launcher>().As<ILauncher>();
            return builder;
        }
    }
}
