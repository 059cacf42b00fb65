/*
 * Notifications is reached through one shared instance created when the class is initialized;
 * scheduling and removal only write a debug trace and keep no state.
 */
using System;
using System.Diagnostics;

namespace PelsaTia
{
    public class Notifications
    {
        private static readonly Notifications instance = new Notifications();
        public static Notifications Instance { get { return instance; } }

        public void ScheduleNotification(string id, string title, string description, DateTime fireTime)
        {
            // fireTime is neither used nor printed.
            Debug.WriteLine("Unable ScheduleNotificaiton " + id + " - " + title + " - " + description);
        }

        public void RemoveAgent(string id)
        {
            Debug.WriteLine("Unable removeAgent " + id);
        }

    }
}
