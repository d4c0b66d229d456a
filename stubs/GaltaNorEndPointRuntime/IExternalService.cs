// Stand-in for GaltaNorEndPointRuntime's external service contract.
using System;

namespace GaltaNorEndPointRuntime.ApplicationServices
{
    /// <summary>
    /// A service the engine starts, stops and takes output from.
    /// </summary>
    public interface IExternalService
    {
        event Action<string> OnOutput;

        void Start();

        void Stop();
    }
}
