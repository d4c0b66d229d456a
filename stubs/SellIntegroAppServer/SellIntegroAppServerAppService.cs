// Stand-in for the SellIntegro app server, which can't be had here: it only reports start and stop.
using System;

namespace SellIntegroAppServer.AppicationServices
{
    /// <summary>
    /// Plain stand-in for the app server.
    /// </summary>
    public class SellIntegroAppServerAppService : IDisposable
    {
        public event Action<string> OnRawOutput;

        public void Start()
        {
            OnRawOutput?.Invoke("SellIntegro app server started");
        }

        public void Stop()
        {
            OnRawOutput?.Invoke("SellIntegro app server stopped");
        }

        public void Dispose()
        {
        }
    }
}
