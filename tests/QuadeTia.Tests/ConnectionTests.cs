/*
 * Checks the connection setup of EzidebitNonPCIService by reading its private WCF client through
 * reflection: the endpoint address after Open, SetURL and a reopen, and the proxy and
 * Expect100Continue settings. The assembly attribute runs tests one at a time because these tests
 * change process-wide settings on WebRequest and ServicePointManager.
 */
using System;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using QuadeTia.EzidebitNonPCI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuadeTia.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Reads the private field "svc". If that field is renamed, GetField returns null and every
        /// caller fails with a NullReferenceException.
        /// </summary>
        private static NonPCIServiceClient Client(EzidebitNonPCIService service)
        {
            return (NonPCIServiceClient)typeof(EzidebitNonPCIService)
                .GetField("svc", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service);
        }

        [Fact]
        public void OpenReadsTheConfiguredEndpointAndSetUrlReplacesIt()
        {
            var service = new EzidebitNonPCIService();
            // SetURL needs the client that Open creates, so calling it first throws.
            Assert.Throws<NullReferenceException>(() => service.SetURL("http://localhost:9/nonpci"));

            service.Open();
            Assert.Equal(new Uri("http://localhost:8733/nonpci"), Client(service).Endpoint.Address.Uri);
            service.SetURL("http://localhost:9/other");
            Assert.Equal(new Uri("http://localhost:9/other"), Client(service).Endpoint.Address.Uri);

            service.Close();
            Assert.Equal(CommunicationState.Closed, Client(service).State);
            // After Close the test expects Open to give the configured address again, so a SetURL
            // override does not last across a reopen.
            service.Open();
            Assert.Equal(new Uri("http://localhost:8733/nonpci"), Client(service).Endpoint.Address.Uri);
        }

        /// <summary>
        /// Both settings are process-wide, so the finally block puts them back for later tests.
        /// </summary>
        [Fact]
        public void ProxySettingsApplyOnlyWithAUserName()
        {
            var service = new EzidebitNonPCIService();
            try
            {
                service.SetExpect100Continue(false);
                service.ChangeProxySettings("http://127.0.0.1:3128", "user", "secret");
                var proxy = Assert.IsType<WebProxy>(WebRequest.DefaultWebProxy);
                Assert.Equal(new Uri("http://127.0.0.1:3128"), proxy.Address);
                Assert.True(proxy.BypassProxyOnLocal);
                var credentials = (NetworkCredential)proxy.Credentials;
                Assert.Equal("user", credentials.UserName);
                Assert.Equal("secret", credentials.Password);
                Assert.False(ServicePointManager.Expect100Continue);

                service.SetExpect100Continue(true);
                // An empty user name leaves the earlier proxy instance in place. The
                // Expect100Continue value of true is not applied either, which shows that value is
                // pushed only when a proxy with a user name is set.
                service.ChangeProxySettings("http://127.0.0.1:8080", "", "");
                Assert.Same(proxy, WebRequest.DefaultWebProxy);
                Assert.False(ServicePointManager.Expect100Continue);

                service.ClearProxySettings();
                Assert.Null(WebRequest.DefaultWebProxy);
            }
            finally
            {
                service.ClearProxySettings();
                // Restores the .NET default of true.
                ServicePointManager.Expect100Continue = true;
            }
        }
    }
}
