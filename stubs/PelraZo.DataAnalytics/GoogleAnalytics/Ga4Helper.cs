// Stand-in for the PelraZo.DataAnalytics Google Analytics 4 client, written for this project: records events, sends nothing.
using System.Collections.Generic;

namespace PelraZo.DataAnalytics.GoogleAnalytics
{
    public static class Ga4Helper
    {
        private static readonly List<KeyValuePair<string, string>> Events = new List<KeyValuePair<string, string>>();

        /// <summary>Stand-in: the events recorded so far (name, value).</summary>
        public static IList<KeyValuePair<string, string>> RecordedEvents
        {
            get
            {
                lock (Events)
                {
                    return Events.ToArray();
                }
            }
        }

        public static void SendSuccessEventToGa(string eventName, string value)
        {
            lock (Events)
            {
                Events.Add(new KeyValuePair<string, string>(eventName, value));
            }
        }
    }
}
