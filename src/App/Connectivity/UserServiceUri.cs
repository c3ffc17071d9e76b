/*
 * Builds addresses for a user web service on top of WCFUriBase, with the domain, base path and
 * service paths taken from resource strings by index. One factory sets the user to an MD5 hash of
 * the Windows account name plus a caller-given suffix. The other two use a fallback user name and
 * differ only in service path.
 */
using System;
using Common.Core.WCFHelpers;

namespace App.Connectivity {
    public sealed class UserServiceUri : WCFUriBase {
        /// <summary>
        /// Both parts are fixed, and assigning either one throws NotSupportedException.
        /// </summary>
        public override string Domain { get { return ResourceStrings.GetString(511); } set { throw new NotSupportedException(); } }
        public override string BaseUriStaticPart { get { return ResourceStrings.GetString(530); } set { throw new NotSupportedException(); } }

        /// <summary>
        /// Computed once at type initialization, so the URI carries a hash of the account name
        /// rather than the name itself.
        /// </summary>
        private static string userNameHash = Common.WinInterop.Cryptography.HashesEvaluator.GetMD5HashString(Environment.UserName, null);
        private static string fallbackUserName = ResourceStrings.GetString(798);
        /// <summary>
        /// These static setters are process-wide: a new value changes every URI that any factory
        /// creates afterwards.
        /// </summary>
        public static string UserNameHash { get { return userNameHash; } set { userNameHash=value; }  } 
        public static string FallbackUserName { get { return fallbackUserName; } set { fallbackUserName = value; } }
        public static UserServiceUri CreateWithSuffix(string suffix) { UserServiceUri uri = new UserServiceUri(); uri.UserName = UserNameHash; uri.ServiceAddr = ResourceStrings.GetString(683); uri.Suffix = suffix; return uri; }
        public static UserServiceUri CreateWithFallbackUser() { UserServiceUri uri = new UserServiceUri(); uri.UserName = FallbackUserName; uri.ServiceAddr=ResourceStrings.GetString(736); return uri; }

        public static UserServiceUri CreateWithDefaultUser() { UserServiceUri uri = new UserServiceUri(); uri.UserName = fallbackUserName; uri.ServiceAddr = ResourceStrings.GetString(769);  return uri; }
    }
}
