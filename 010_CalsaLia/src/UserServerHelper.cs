/*
 * Keeps a WebSite, a static flag shared across all instances, and a login-off event.
 */
namespace CalsaLia
{
    public class UserServerHelper
    {
        static bool _isEnterModule;
        WebSite _webSite;

        public event WatchLoginOffHandler OnWatchLoginOffEvent;
    }
}
