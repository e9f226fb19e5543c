/*
 * Remembers event names so that subscription code can act once per name.
 */
using System.Collections.Generic;

namespace GalvaDor.Util
{
    /// <summary>
    /// 记录已订阅过的事件名，使同一事件只订阅一次（如每次 Load 都会执行的订阅代码）
    /// </summary>
    public class EventUniqueSubscriptionController
    {
        private readonly HashSet<string> _subscribed = new HashSet<string>();

        public bool isEventSubscribed(string eventName)
        {
            // Names compare ordinally and case-sensitively; setting a name twice has no further
            // effect.
            return _subscribed.Contains(eventName);
        }

        public void setEventSubscribed(string eventName)
        {
            _subscribed.Add(eventName);
        }
    }
}
