namespace PelraZo.Utilities.AppDomainUtils
{
    public static class ConfigAppDomain
    {
        /// <summary>
        /// The product name shown as the caption of messages.
        /// </summary>
        public static string GetComponentDisplayName()
        {
            return "PelraZo Smart Browser";
        }
    }
}
