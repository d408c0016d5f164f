// Stand-in for Microsoft's sign-in service, which cannot be reached from here: signing in
// records the account, and its access token names that account (read by the Exchange stand-in).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Microsoft.Identity.Client
{
    public interface IAccount
    {
        string Username { get; }
    }

    public class AuthenticationResult
    {
        public string AccessToken { get; set; }
        public IAccount Account { get; set; }
    }

    public class AcquireTokenBuilder
    {
        private readonly IAccount account;

        internal AcquireTokenBuilder(IAccount account)
        {
            this.account = account;
        }

        /// <summary>
        /// Ignores the flag; in MSAL, true skips the token cache.
        /// </summary>
        public AcquireTokenBuilder WithForceRefresh(bool forceRefresh)
        {
            return this;
        }

        public Task<AuthenticationResult> ExecuteAsync()
        {
            return Task.FromResult(new AuthenticationResult { AccessToken = account.Username, Account = account });
        }
    }

    public static class PublicClientApp
    {
        private class Account : IAccount
        {
            public string Username { get; set; }
        }

        private static readonly List<IAccount> accounts = new List<IAccount>();

        /// <summary>Interactive sign-in of the named account.</summary>
        public static AcquireTokenBuilder AcquireTokenInteractive(string[] scopes, string loginHint)
        {
            // Shows no prompt: the hint alone finds or records the account, whereas MSAL has the
            // user sign in.
            IAccount account = accounts.FirstOrDefault(a => a.Username == loginHint);
            if (account == null)
            {
                account = new Account { Username = loginHint };
                accounts.Add(account);
            }
            return new AcquireTokenBuilder(account);
        }

        public static Task<IEnumerable<IAccount>> GetAccountsAsync()
        {
            return Task.FromResult<IEnumerable<IAccount>>(accounts.ToArray());
        }

        public static AcquireTokenBuilder AcquireTokenSilent(string[] scopes, IAccount account)
        {
            if (account == null)
                throw new System.InvalidOperationException("No account is signed in.");
            return new AcquireTokenBuilder(account);
        }
    }
}
