/*
 * Register, reached through the shared Instance, accepts device, app and localization values and
 * does nothing with them.
 */
namespace PelsaTia
{
    public class RemoteNotifications
    {
        private static readonly RemoteNotifications instance = new RemoteNotifications();
        public static RemoteNotifications Instance { get { return instance; } }

        public void Register(string deviceID, string appID, string localization)
        {
        }
    }
}
