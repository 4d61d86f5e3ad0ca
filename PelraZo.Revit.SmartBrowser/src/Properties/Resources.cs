namespace PelraZo.Revit.SmartBrowser.Properties
{
    internal static class Resources
    {
        /// <summary>
        /// Folder names under %AppData% for the add-in's files.
        /// </summary>
        internal static string ApplicationData_ProductF85 => "PelraZo";

        internal static string ApplicationData_SubProductF85 => "SmartBrowser";

        internal static string SmartBrowser_LogFile => "SmartBrowser.log";

        /// <summary>
        /// The key of CryptEncrypt/CryptDecrypt. Its real value is not in the repository and no
        /// key is made for it: the entry is empty.
        /// </summary>
        internal static string Crypto => "";
    }
}
