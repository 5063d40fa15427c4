/*
 * Checks that GetIdentityUserInfo, run by the shared ASP.NET host, sends the request's
 * Authorization header to the identity server's /connect/userinfo and renders the answer as
 * sub|client_id|role, leaving a field empty when the server omits it. xUnit builds a new instance
 * per test, so each test gets its own identity server object with two registered tokens, an empty
 * request log, and the host pointed at that server's base address.
 */
using System;
using System.Collections.Generic;
using Stubs.Identity;
using Xunit;

namespace Security.Tests.SecurityLib
{
    /// <summary>Services.Manager.UserService.GetIdentityUserInfo() inside a request of the ASP.NET host.</summary>
    [Collection(SecurityLibCollection.Name)]
    public class UserServiceTests : IDisposable
    {
        private readonly IdentityServerStandIn _identity = new IdentityServerStandIn();
        private readonly HostedRunner _site;

        public UserServiceTests(AspNetHostFixture host)
        {
            _site = host.Runner;
            TokenGrants user = _identity.Register("user-token");
            user.UserInfo["sub"] = "3f2a9c";
            user.UserInfo["client_id"] = "portal.notas";
            user.UserInfo["role"] = "GRP_NOTAS";
            _identity.Register("client-token").UserInfo["client_id"] = "batch";
            // Runs for every test because the host comes from the collection fixture and outlives
            // each identity server object.
            _site.Configure(new Dictionary<string, string> { { "IdentityServerBaseAddress", _identity.BaseAddress } });
        }

        public void Dispose()
        {
            _identity.Dispose();
        }

        [Theory]
        [InlineData("user-token", "3f2a9c|portal.notas|GRP_NOTAS")]
        [InlineData("client-token", "|batch|")]
        public void ForwardsTheRequestsAuthorizationToUserInfo(string token, string user)
        {
            Assert.Equal(user, _site.GetIdentityUserInfo(new HostedRequest { Authorization = "Bearer " + token }));
            Assert.Equal(new[] { "/connect/userinfo" }, _identity.Requests);
        }

        [Fact]
        public void NoAuthorizationGivesNullWithoutCallingTheServer()
        {
            Assert.Null(_site.GetIdentityUserInfo(new HostedRequest()));
            Assert.Empty(_identity.Requests);
        }

        [Fact]
        public void RefusedTokenThrows()
        {
            var ex = Assert.ThrowsAny<Exception>(() => _site.GetIdentityUserInfo(new HostedRequest { Authorization = "Bearer unknown-token" }));
            Assert.Contains("Unauthorized: No se ha podido conectar al servicio.", ex.Message);
        }
    }
}
