// Stand-in for GaltaNorEndPointRuntime's engine, which can't be had here.
using System;
using System.Collections.Generic;

namespace GaltaNorEndPointRuntime.ApplicationServices
{
    /// <summary>
    /// Starts and stops the external services, passing their output to the callback, or to the
    /// console when there is none.
    /// </summary>
    public class EndPointEngineService
    {
        private readonly Action<object> _output;
        private readonly IEnumerable<IExternalService> _externalServices;

        public EndPointEngineService(Action<object> output, IEnumerable<IExternalService> externalServices)
        {
            _output = output;
            _externalServices = externalServices;
        }

        public void Start()
        {
            foreach (var externalService in _externalServices)
            {
                externalService.OnOutput += Write;
                externalService.Start();
            }
        }

        public void Stop()
        {
            foreach (var externalService in _externalServices)
            {
                externalService.Stop();
                externalService.OnOutput -= Write;
            }
        }

        private void Write(string line)
        {
            if (_output != null)
            {
                _output(line);
            }
            else
            {
                Console.WriteLine(line);
            }
        }
    }
}
