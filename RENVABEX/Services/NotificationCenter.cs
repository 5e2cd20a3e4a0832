/*
 * Named notifications between pages: an observer registers a callback under a name, and a post
 * of that name runs it (over Forms' MessagingCenter).
 */
using System;
using Xamarin.Forms;

namespace RENVABEX
{
    public class NotificationCenter
    {
        public static NotificationCenter Current { get; } = new NotificationCenter();

        public void AddObserver(object observer, string name, Action<object> callback)
            => MessagingCenter.Subscribe<NotificationCenter, object>(observer, name, (s, shuju) => callback(shuju));

        public void PostNotification(string name, object shuju = null)
            => MessagingCenter.Send(this, name, shuju);
    }
}
