/*
 * Exposes a program named "SellIntegroServer" that forwards Start and Stop to an engine built from
 * the injected external services. It derives from MarshalByRefObject, so calls from another
 * application domain reach it through a proxy.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Principal;
using GaltaNorEndPointRuntime.ApplicationServices;
using GaltaNorEndPointRuntime.Infrastructure.Runtime.Abstract;

namespace DrataRen.ApplicationService
{
    internal class EndPointServerService : MarshalByRefObject, IProgram
    {
        private readonly EndPointEngineService _endPointEngineService;

        public EndPointServerService(IEnumerable<IExternalService> externalServices)
        {
            _endPointEngineService = new EndPointEngineService(null, externalServices);
        }

        public string Name
        {
            get { return "SellIntegroServer"; }
        }

        public void Start()
        {
            _endPointEngineService.Start();
        }

        public void Stop()
        {
            _endPointEngineService.Stop();
        }

        /// <summary>
        /// Returning null gives the remoting proxy an unlimited lease, so the object is not
        /// released by lease expiry while a host still calls it.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
