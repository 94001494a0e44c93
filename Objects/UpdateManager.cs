using System;
using System.Configuration;
using System.Net;
using System.Reflection;

namespace CompanyName1.ProgramName1.Objects
{
    /// <summary>Compares the program's version with the update server's (UpdateUrl in the exe's .config).</summary>
    public class UpdateManager
    {
        public string UpdateUrl = ConfigurationManager.AppSettings["UpdateUrl"];
        public string DownloadUrl = ConfigurationManager.AppSettings["DownloadUrl"];

        public string GetMainProgramVersion()
        {
            return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version.ToString();
        }
        /// <summary>Whether the server names a higher version; no server, no update.</summary>
        public bool IsUpdateAvailable()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    return new Version(client.DownloadString(UpdateUrl).Trim()) > new Version(GetMainProgramVersion());
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>Opens the server's download page.</summary>
        public void Update()
        {
            WindowsInteraction.OpenInBrowser(DownloadUrl);
        }
    }
}
