/*
 * Checks that FacebookOauth.IsAvailable accepts token "7.42" for app 7 and login "42", and rejects
 * a mismatched login, a mismatched app, and a null token.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Obravel.Authorization.Facebook
{
    [TestClass]
    public class FacebookOauthTests
    {
        [TestMethod]
        public void IsAvailable()
        {
            // APPID is static, so this value stays set for every later test in the process.
            Config.APPID = 7;
            FacebookOauth<object> oauth = new FacebookOauth<object>();
            Assert.IsTrue(oauth.IsAvailable("d", "42", "7.42", "u"));
            Assert.IsFalse(oauth.IsAvailable("d", "43", "7.42", "u"));
            Assert.IsFalse(oauth.IsAvailable("d", "42", "8.42", "u"));
            Assert.IsFalse(oauth.IsAvailable("d", "42", null, "u"));
        }
    }
}
