/*
 * Wraps an application service behind IExternalService and creates it through the supplied factory
 * only on first use. Start, or subscribing to OnOutput, triggers that creation. Stop and Dispose
 * act only when the service already exists.
 */
using System;
using GaltaNorEndPointRuntime.ApplicationServices;
using SellIntegroAppServer.AppicationServices;

namespace DrataRen.Adapters
{
    public class SellIntegroAppServerAppServiceAdapter : IExternalService, IDisposable
    {
        /// <summary>
        /// Lazy keeps the factory and runs it at most once, in the default thread-safe mode, the
        /// first time Value is read.
        /// </summary>
        private readonly Lazy<SellIntegroAppServerAppService> _sellIntegroAppServerAppService;

        public SellIntegroAppServerAppServiceAdapter(Func<SellIntegroAppServerAppService> sellIntegroAppServerAppService)
        {
            _sellIntegroAppServerAppService = new Lazy<SellIntegroAppServerAppService>(sellIntegroAppServerAppService);
        }

        public event Action<string> OnOutput
        {
            add
            {
                // Adding or removing a handler reads Value, so it creates the service even before
                // Start is called.
                _sellIntegroAppServerAppService.Value.OnRawOutput += value;
            }
            remove
            {
                _sellIntegroAppServerAppService.Value.OnRawOutput -= value;
            }
        }

        public void Dispose()
        {
            // Checking IsValueCreated keeps Dispose from building a service only to dispose it.
            if (_sellIntegroAppServerAppService.IsValueCreated)
            {
                _sellIntegroAppServerAppService.Value.Dispose();
            }
        }

        public void Start()
        {
            _sellIntegroAppServerAppService.Value.Start();
        }

        public void Stop()
        {
            if (_sellIntegroAppServerAppService.IsValueCreated)
            {
                _sellIntegroAppServerAppService.Value.Stop();
            }
        }
    }
}
