/*
 * Checks that the adapter defers calling its factory until Start and forwards the service's output
 * to its own OnOutput event.
 */
using System;
using System.Collections.Generic;
using DrataRen.Adapters;
using SellIntegroAppServer.AppicationServices;
using Xunit;

namespace DrataRen.Tests
{
    /// <summary>
    /// The adapter creates the app service only on first use.
    /// </summary>
    public class SellIntegroAppServerAppServiceAdapterTests
    {
        [Fact]
        public void CreatesTheServiceOnlyOnFirstUseAndForwardsItsOutput()
        {
            var factoryCalls = 0;
            // Counting calls shows exactly when and how often the adapter builds the service.
            Func<SellIntegroAppServerAppService> factory = () => { factoryCalls++; return new SellIntegroAppServerAppService(); };
            var unused = new SellIntegroAppServerAppServiceAdapter(factory);
            // Stop and Dispose on an adapter that was never started must not call the factory
            // either.
            unused.Stop();
            unused.Dispose();
            Assert.Equal(0, factoryCalls);

            var adapter = new SellIntegroAppServerAppServiceAdapter(factory);
            var output = new List<string>();
            // Subscribing before Start is needed, since the service reports its start message
            // during Start.
            adapter.OnOutput += output.Add;
            adapter.Start();

            // One Start yields one factory call and exactly one forwarded line.
            Assert.Equal(1, factoryCalls);
            Assert.Equal(new[] { "SellIntegro app server started" }, output);
        }
    }
}
