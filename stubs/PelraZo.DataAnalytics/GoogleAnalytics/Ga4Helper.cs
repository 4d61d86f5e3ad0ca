// Stand-in for the PelraZo.DataAnalytics Google Analytics 4 client, written for this project: records each event in memory and
// sends nothing.
using System.Collections.Generic;

namespace PelraZo.DataAnalytics.GoogleAnalytics
{
    public static class Ga4Helper
    {
        public static List<(string EventName, string Value)> RecordedEvents { get; } = new List<(string EventName, string Value)>();

        public static void SendSuccessEventToGa(string eventName, string value)
        {
            RecordedEvents.Add((eventName, value));
        }
    }
}
