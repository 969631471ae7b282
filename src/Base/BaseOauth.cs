/*
 * Declares an OAuth provider contract: an app id plus a login validity check.
 */
namespace Obravel.Authorization.Base
{
    public abstract class BaseOauth<T>
    {
        public abstract string AppId { get; }

        public abstract bool IsAvailable(string deviceId, string loginId, string accessToken, string uuid);
    }
}
