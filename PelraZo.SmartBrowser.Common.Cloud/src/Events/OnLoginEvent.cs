/*
 * Prism events announcing login, with a payload of the generic type, and logout, with none.
 */
using Prism.Events;

namespace PelraZo.SmartBrowser.Common.Cloud.Events
{
    public class OnLoginEvent<User> : PubSubEvent<User>
    {
    }

    public class OnLogoutEvent : PubSubEvent
    {
    }
}
