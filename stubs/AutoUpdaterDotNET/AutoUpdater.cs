// Stand-in for the update library AutoUpdater.NET, which no registry here serves: only the members
// the programs call. Start fetches the update XML (<item><version/><url/></item>) in the
// background, compares its version with the program's, and offers a newer one; failures are
// reported only when ReportErrors is set.
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        public static bool ReportErrors;
        public static bool RunUpdateAsAdmin;

        public static void Start(string appCast)
        {
            bool reportErrors = ReportErrors;
            Version installed = (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).GetName().Version;
            SynchronizationContext ui = SynchronizationContext.Current ?? new SynchronizationContext();
            new Thread(() =>
            {
                try
                {
                    var xml = new XmlDocument();
                    using (var web = new WebClient()) xml.LoadXml(web.DownloadString(appCast));
                    Version offered = new Version(xml.SelectSingleNode("//item/version").InnerText.Trim());
                    string download = xml.SelectSingleNode("//item/url")?.InnerText.Trim();
                    if (offered > installed)
                        ui.Post(_ =>
                        {
                            // AutoUpdater.NET shows its own update dialog and downloads the update
                            // itself. This stub instead asks with a plain Yes/No message box and,
                            // on Yes, only hands the url to the shell. It does nothing when the
                            // XML has no url.
                            if (MessageBox.Show("There is a new version " + offered + " available. You are using version " + installed + ". Do you want to update now?",
                                "Update Available", MessageBoxButtons.YesNo) == DialogResult.Yes && download != null)
                                Process.Start(new ProcessStartInfo(download) { Verb = RunUpdateAsAdmin ? "runas" : "" });
                        }, null);
                    else if (reportErrors)
                        ui.Post(_ => MessageBox.Show("You are using the latest version " + installed + ".", "No update available"), null);
                }
                catch (Exception e) when (e is WebException || e is XmlException || e is FormatException || e is ArgumentException || e is NullReferenceException)
                {
                    if (reportErrors)
                        ui.Post(_ => MessageBox.Show("There is a problem reaching the update server: " + e.Message, "Update Check Failed"), null);
                }
            }) { IsBackground = true }.Start();
        }
    }
}
