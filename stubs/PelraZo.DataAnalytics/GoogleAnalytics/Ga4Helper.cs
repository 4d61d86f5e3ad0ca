// Stand-in for the PelraZo.DataAnalytics Google Analytics 4 client, written for this project: sends nothing.
namespace PelraZo.DataAnalytics.GoogleAnalytics
{
    public static class Ga4Helper
    {
        public static void SendSuccessEventToGa(string eventName, string value)
        {
        }
    }
}
