// Stand-in for the Facebook SDK's client and Graph API; a token is APPID.USERID.
namespace Facebook
{
    public class FacebookClient
    {
        private string[] parts;

        public FacebookClient(string accessToken)
        {
            parts = accessToken.Split('.');
        }

        public object Get(string path, object parameters)
        {
            // Parameters are ignored here, unlike the SDK, which sends them with the Graph
            // request.
            return new { id = parts[path == "app" ? 0 : 1] };
        }
    }
}
