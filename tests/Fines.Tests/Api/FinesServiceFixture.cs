using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Fines.Api;
using Fines.Common.Platforms;
using FinesService;
using Xunit;

namespace Fines.Tests.Api
{
    /// <summary>
    /// Starts the FinesService replacement on a free 127.0.0.1 port and points FinesApi at it.
    /// Shared by the "FinesService" collection; paid fines stay paid for the fixture's lifetime.
    /// </summary>
    public class FinesServiceFixture : IDisposable
    {
        private readonly Microsoft.AspNetCore.Builder.WebApplication _service;

        public FinesServiceFixture()
        {
            _service = FinesServer.Start("http://127.0.0.1:0");
            Root = _service.Urls.First() + "/api/2/";
            FinesApi.ApiRoot = Root;
            Device = NewDevice();
        }

        public string Root { get; }

        public IDevice Device { get; }

        /// <summary>
        /// A phone the service has not seen yet: no documents, marks or cards.
        /// </summary>
        public IDevice NewDevice()
        {
            return new TestDevice("test-" + Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// The payment provider's verdict, through the service's test-only endpoint: "Paid" or "Error".
        /// </summary>
        public async Task SetPayStateAsync(long transactionId, string state, bool persistentCardError = false)
        {
            using (var client = new HttpClient())
            {
                var body = "transactionId=" + transactionId + "&state=" + state + (persistentCardError ? "&persistentCardError=1" : "");
                var reply = await (await client.PostAsync(Root + "test/set_pay_state", new StringContent(body))).Content.ReadAsStringAsync();
                if (!reply.Contains("\"success\":true"))
                    throw new InvalidOperationException(reply);
            }
        }

        public void Dispose()
        {
            _service.StopAsync().GetAwaiter().GetResult();
            _service.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }

        private class TestDevice : IDevice
        {
            private readonly string _secret;

            public TestDevice(string secret)
            {
                _secret = secret;
            }

            public string GetSecret()
            {
                return _secret;
            }

            public string PushTokenType => "Android";
        }
    }

    [CollectionDefinition("FinesService")]
    public class FinesServiceCollection : ICollectionFixture<FinesServiceFixture>
    {
    }
}
