/*
 * Checks a Facebook access token against a claimed login by asking the Graph API which app issued
 * it and which user owns it. It passes only when both ids match exactly; any exception is logged
 * and counts as failure.
 */
using Facebook;
using System;
using Obravel.Authorization.Base;
using Obravel.Logger;

namespace Obravel.Authorization.Facebook
{
    public class FacebookOauth<T> : BaseOauth<T>
    {
        public override string AppId {
            get {
                return "facebook:" + Config.APPID;
            }
        }

        public override bool IsAvailable(string deviceId, string loginId, string accessToken, string uuid)
        {
            try
            {
                FacebookClient fbc = new FacebookClient(accessToken);

                dynamic app = fbc.Get("app", new { fields = "id" });
                // Rejects tokens issued to another app before the user lookup, even when the user
                // id would match.
                if (string.CompareOrdinal(app.id, Convert.ToString(Config.APPID)) != 0)
                {
                    return false;
                }

                dynamic result = fbc.Get("me", new { fields = "name,id" });
                if (Log.ShouldLog(LogLevel.Info))
                {
                    Log.i(result.ToString());
                }
                // Exact, case-sensitive comparison of the token owner's id with the claimed
                // loginId.
                return string.CompareOrdinal(result.id, loginId) == 0;
            }
            catch (Exception e)
            {
                Log.e(e);
                return false;
            }
        } 
    }
}
