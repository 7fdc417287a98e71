// Stand-in for the maker's RensaVia framework: the sound device, which prints what is played, and
// the phone's local notifications, which are kept while pending and printed.
using System;
using System.Collections.Generic;

namespace RensaVia
{
    public static class Hyper
    {
        public static class Audio
        {
            public static void PlaySoundFromCollection(AudioManagement.ACollectionType collection)
            {
                Console.WriteLine("Sound: " + collection);
            }
        }

        public static class Notifications
        {
            public static List<Notification> pending = new List<Notification>();

            public static void CreateNotification(int seconds, string text, string title)
            {
                Notification notification = new Notification();
                notification.seconds = seconds;
                notification.text = text;
                notification.title = title;
                pending.Add(notification);
                Console.WriteLine("Notification in " + seconds + " s: " + title + ": " + text);
            }

            public static void CancelNotifications()
            {
                pending.Clear();
                Console.WriteLine("Notifications cancelled");
            }
        }

        public class Notification
        {
            public int seconds;
            public string text;
            public string title;
        }
    }
}

namespace RensaVia.AudioManagement
{
    public enum ACollectionType
    {
        DoorOpen,
        DoorClosed,
        Alarm
    }
}
