using System;
using System.Net;

namespace CompanyName1.CommonObjects.Hesiod
{
    /// <summary>Asks the licence server whether it accepts a serial.</summary>
    public static class LicenceServer
    {
        /// <summary>Only the answer ACCEPTED counts; any other answer or no answer refuses.</summary>
        public static bool IsSerialAccepted(string url, string serial)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    return client.DownloadString(url + "?serial=" + Uri.EscapeDataString(serial)).Trim() == "ACCEPTED";
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
