// Stand-in for the Basic authentication package whose form the service calls,
// AddBasicAuthentication(credentials => Task<bool>), which no registry here serves.
// Written from that caller on ASP.NET Core's own AuthenticationHandler.
using System;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using System.Text.Encodings.Web;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class BasicAuthenticationExtensions
    {
        public static AuthenticationBuilder AddBasicAuthentication(this AuthenticationBuilder builder,
            Func<(string username, string password), Task<bool>> validateCredentials)
        {
            return builder.AddScheme<BasicAuthenticationOptions, BasicAuthenticationHandler>("Basic",
                options => options.ValidateCredentials = validateCredentials);
        }
    }

    public class BasicAuthenticationOptions : AuthenticationSchemeOptions
    {
        public Func<(string username, string password), Task<bool>> ValidateCredentials { get; set; }
    }

    public class BasicAuthenticationHandler : AuthenticationHandler<BasicAuthenticationOptions>
    {
        public BasicAuthenticationHandler(IOptionsMonitor<BasicAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder)
            : base(options, logger, encoder)
        {
        }

        protected override async Task<AuthenticateResult> HandleAuthenticateAsync()
        {
            if (!AuthenticationHeaderValue.TryParse(Request.Headers.Authorization, out var header) ||
                !"Basic".Equals(header.Scheme, StringComparison.OrdinalIgnoreCase) || header.Parameter == null)
                return AuthenticateResult.NoResult();

            string text;
            try
            {
                text = Encoding.Latin1.GetString(Convert.FromBase64String(header.Parameter));
            }
            catch (FormatException)
            {
                return AuthenticateResult.Fail("Invalid Basic authentication header");
            }

            var separator = text.IndexOf(':');
            if (separator < 0) return AuthenticateResult.Fail("Invalid Basic authentication header");
            var username = text.Substring(0, separator);
            var password = text.Substring(separator + 1);

            if (!await Options.ValidateCredentials((username, password)))
                return AuthenticateResult.Fail("Invalid username or password");

            var identity = new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, username) }, Scheme.Name);
            return AuthenticateResult.Success(new AuthenticationTicket(new ClaimsPrincipal(identity), Scheme.Name));
        }

        protected override Task HandleChallengeAsync(AuthenticationProperties properties)
        {
            Response.Headers.WWWAuthenticate = "Basic";
            return base.HandleChallengeAsync(properties);
        }
    }
}
