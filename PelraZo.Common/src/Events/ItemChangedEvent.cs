/*
 * Prism pub-sub event whose subscribers receive a payload of type T.
 */
using Prism.Events;

namespace PelraZo.Common.Events
{
    public class ItemChangedEvent<T> : PubSubEvent<T>
    {
    }
}
