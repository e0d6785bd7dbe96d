// Stand-in for System.DirectoryServices.AccountManagement, for running/testing here: Mono has none and
// NuGet's works on Windows only. It holds just what ADHelper.GetGroups (part 002) calls and does the LDAP
// work through Mono's System.DirectoryServices (DirectoryEntry, DirectorySearcher).
// Binding: the context's user name and password go to the directory as an LDAP simple bind, as given;
// the real class negotiates and so takes "user", "DOMAIN\user" or "user@domain" as well, a simple bind
// takes the account's distinguished name, so here the user name is the service account's DN.
using System;
using System.DirectoryServices;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType
    {
        Domain = 1
    }

    public enum IdentityType
    {
        SamAccountName = 0
    }

    /// <summary>
    /// A domain reached over LDAP: name is "host" or "host:port", the search base is the root DSE's defaultNamingContext.
    /// </summary>
    public class PrincipalContext : IDisposable
    {
        private readonly string server;
        private readonly string userName;
        private readonly string password;
        private string namingContext;
        private string dnsHostName;

        public PrincipalContext(ContextType contextType, string name, string userName, string password)
        {
            this.server = name;
            this.userName = userName;
            this.password = password;
        }

        public string ConnectedServer
        {
            get
            {
                ReadRootDse();
                return dnsHostName;
            }
        }

        internal DirectoryEntry NewEntry(string distinguishedName)
        {
            return new DirectoryEntry("LDAP://" + server + "/" + distinguishedName, userName, password);
        }

        /// <summary>An entry at the directory's base (the root DSE's defaultNamingContext).</summary>
        internal DirectoryEntry NewBaseEntry()
        {
            ReadRootDse();
            return NewEntry(namingContext);
        }

        private void ReadRootDse()
        {
            if (namingContext != null)
            {
                return;
            }
            using (DirectoryEntry root = NewEntry(""))
            using (DirectorySearcher rootSearcher = new DirectorySearcher(root, "(objectClass=*)", new string[] { "defaultNamingContext", "dnsHostName" }, SearchScope.Base))
            {
                SearchResult rootDse = rootSearcher.FindOne();
                if (rootDse == null || rootDse.Properties["defaultNamingContext"].Count == 0)
                {
                    throw new PrincipalServerDownException("The server " + server + " gave no defaultNamingContext.");
                }
                namingContext = (string)rootDse.Properties["defaultNamingContext"][0];
                dnsHostName = rootDse.Properties["dnsHostName"].Count > 0 ? (string)rootDse.Properties["dnsHostName"][0] : server;
            }
        }

        public void Dispose()
        {
        }
    }

    public abstract class Principal : IDisposable
    {
        protected Principal(PrincipalContext context)
        {
            Context = context;
        }

        public PrincipalContext Context { get; private set; }

        public string Name { get; protected set; }

        public string DistinguishedName { get; protected set; }

        public void Dispose()
        {
        }
    }

    public class UserPrincipal : Principal
    {
        private UserPrincipal(PrincipalContext context, SearchResult result) : base(context)
        {
            Name = (string)result.Properties["name"][0];
            DistinguishedName = (string)result.Properties["distinguishedName"][0];
        }

        /// <summary>The user whose sAMAccountName is identityValue ("DOMAIN\user" by its user part), null when there is none.</summary>
        public static UserPrincipal FindByIdentity(PrincipalContext context, IdentityType identityType, string identityValue)
        {
            string samAccountName = identityValue.Substring(identityValue.IndexOf('\\') + 1);

            using (DirectoryEntry baseEntry = context.NewBaseEntry())
            using (DirectorySearcher searcher = new DirectorySearcher(baseEntry, "(&(objectClass=user)(sAMAccountName=" + EscapeFilterValue(samAccountName) + "))", new string[] { "name", "distinguishedName" }, SearchScope.Subtree))
            {
                SearchResult result = searcher.FindOne();
                return result == null ? null : new UserPrincipal(context, result);
            }
        }

        private static string EscapeFilterValue(string value)
        {
            return value.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
        }
    }

    public class GroupPrincipal : Principal
    {
        public GroupPrincipal(PrincipalContext context) : base(context)
        {
        }
    }

    public class PrincipalSearcher : IDisposable
    {
        private readonly Principal queryFilter;
        private DirectorySearcher searcher;

        public PrincipalSearcher(Principal queryFilter)
        {
            this.queryFilter = queryFilter;
        }

        /// <summary>A DirectorySearcher over the whole domain for principals of the query filter's kind.</summary>
        public object GetUnderlyingSearcher()
        {
            if (searcher == null)
            {
                string filter = queryFilter is GroupPrincipal ? "(objectClass=group)" : "(objectClass=user)";
                searcher = new DirectorySearcher(queryFilter.Context.NewBaseEntry(), filter);
                searcher.SearchScope = SearchScope.Subtree;
            }
            return searcher;
        }

        public void Dispose()
        {
            if (searcher != null)
            {
                searcher.SearchRoot.Dispose();
                searcher.Dispose();
            }
        }
    }

    public class PrincipalServerDownException : Exception
    {
        public PrincipalServerDownException(string message) : base(message)
        {
        }
    }
}
