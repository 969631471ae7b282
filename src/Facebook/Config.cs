/*
 * Holds the Facebook app id as a static, process-wide mutable value.
 */
namespace Obravel.Authorization.Facebook
{
    public static class Config
    {
        public static long APPID;
    }
}
