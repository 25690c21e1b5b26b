// Stand-in for the maker's framework (Quantum.FrameWorkCore.UserSession, not served), a sign-in
// service: the host signs a user in and out, and starts each request.
using System.Collections.Generic;

namespace Quantum.FrameWorkCore.UserSession
{
    /// <summary>
    /// The signed-in user
    /// </summary>
    public class LoginUser
    {
        /// <summary>
        /// The user's tenant id
        /// </summary>
        public string TTID { get; set; }
    }

    public static class UserContext
    {
        private static LoginUser loginUser;

        private static string language;

        public static void SignIn(string ttid, string userLanguage)
        {
            loginUser = new LoginUser { TTID = ttid };
            language = userLanguage;
        }

        public static void SignOut()
        {
            loginUser = null;
            language = null;
        }

        /// <summary>
        /// The signed-in user, null when nobody is signed in
        /// </summary>
        public static LoginUser GetLoginUser()
        {
            return loginUser;
        }

        public static bool IsLogin()
        {
            return loginUser != null;
        }

        /// <summary>
        /// The signed-in user's language
        /// </summary>
        public static string GetUserLanguages()
        {
            return language;
        }
    }

    /// <summary>
    /// Values kept for one request only
    /// </summary>
    public static class PerRequestData
    {
        private static Dictionary<string, object> values = new Dictionary<string, object>();

        public static void BeginRequest()
        {
            values = new Dictionary<string, object>();
        }

        public static object GetValue(string key)
        {
            return values.TryGetValue(key, out var value) ? value : null;
        }

        public static void SetValue(string key, object value)
        {
            values[key] = value;
        }
    }
}
