/*
 * Both methods decide whether a newer release exists and record the answer in application
 * settings: the first scrapes a version number from an HTML page, and the second downloads a bare
 * version string. Each splits the version into four dot-separated numbers and compares them part
 * by part against the running assembly's version. Update_Available is set on every path, including
 * any download or parse exception, and settings are saved at the end. Update_NewVersion changes
 * only when a newer version is found.
 */
namespace brareLor.special {
    using brareLor.Properties;
    using System;
    using System.Net;
    using System.Reflection;

    internal class UpdateApi {

        internal void CheckForUpdates() {
            // grab version from the webpage

            // variables
            WebClient webClient;
            string page;
            string newVersion;

            // get version
            try {
                // get site contents
                webClient = new WebClient();
                page = webClient.DownloadString(Settings.Default.Update_Url);

                // only return the version
                if (page.Contains("<span><strong>Current version:")) {
                    page = page.Substring(page.IndexOf(@"<span><strong>Current version:</strong>") + @"<span><strong>Current version:</strong>".Length,
                        page.IndexOf(@"</span>", page.IndexOf(@"<span><strong>Current version:</strong>")) - page.IndexOf(@"<span><strong>Current version:</strong>") - @"<span><strong>Current version:</strong>".Length);

                    // remove leading and trailing whitespace
                    newVersion = page.Trim();

                    // split into its parts
                    string[] firstItem = newVersion.Split('.');
                    // A version with fewer than four parts throws here, and the catch reports no
                    // update.
                    string nv1 = firstItem[0];
                    string nv2 = firstItem[1];
                    string nv3 = firstItem[2];
                    string nv4 = firstItem[3];

                    // compare to the current

                    // get variables
                    String wsVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    string[] secondItem = wsVersion.Split('.');
                    string wsv1 = secondItem[0];
                    string wsv2 = secondItem[1];
                    string wsv3 = secondItem[2];
                    string wsv4 = secondItem[3];

                    if (int.Parse(nv1) > int.Parse(wsv1) ||
                        int.Parse(nv1) == int.Parse(wsv1) && int.Parse(nv2) > int.Parse(wsv2) ||
                        int.Parse(nv1) == int.Parse(wsv1) && int.Parse(nv2) == int.Parse(wsv2) && int.Parse(nv3) > int.Parse(wsv3) ||
                        int.Parse(nv1) == int.Parse(wsv1) && int.Parse(nv2) == int.Parse(wsv2) && int.Parse(nv3) == int.Parse(wsv3) && int.Parse(nv4) > int.Parse(wsv4)) {
                        Settings.Default.Update_NewVersion = newVersion;
                        Settings.Default.Update_Available = true;
                    } else Settings.Default.Update_Available = false;
                } else Settings.Default.Update_Available = false;
            }
            catch (Exception) { Settings.Default.Update_Available = false; }
            // Runs after both success and failure so the flag persists either way.
            Settings.Default.Save();
        }

        internal void CheckForUpdates2() {

            // variables
            WebClient webClient;
            string newVersion;

            // get version
            try {
                // get site contents
                webClient = new WebClient();
                // The whole response body is taken as the version, so the URL must return only a
                // dotted version string.
                newVersion = webClient.DownloadString(Settings.Default.Update_Url2);

                // remove leading and trailing whitespace
                newVersion = newVersion.Trim();

                // split into its parts
                string[] firstItem = newVersion.Split('.');
                string nv1 = firstItem[0];
                string nv2 = firstItem[1];
                string nv3 = firstItem[2];
                string nv4 = firstItem[3];

                // compare to the current

                // get variables
                String wsVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string[] secondItem = wsVersion.Split('.');
                string wsv1 = secondItem[0];
                string wsv2 = secondItem[1];
                string wsv3 = secondItem[2];
                string wsv4 = secondItem[3];

                // Same part-by-part comparison as CheckForUpdates; a non-numeric part makes
                // int.Parse throw, and the catch sets the flag false.
                if (int.Parse(nv1) > int.Parse(wsv1) ||
                    int.Parse(nv1) == int.Parse(wsv1) && int.Parse(nv2) > int.Parse(wsv2) ||
                    int.Parse(nv1) == int.Parse(wsv1) && int.Parse(nv2) == int.Parse(wsv2) && int.Parse(nv3) > int.Parse(wsv3) ||
                    int.Parse(nv1) == int.Parse(wsv1) && int.Parse(nv2) == int.Parse(wsv2) && int.Parse(nv3) == int.Parse(wsv3) && int.Parse(nv4) > int.Parse(wsv4)) {
                    Settings.Default.Update_NewVersion = newVersion;
                    Settings.Default.Update_Available = true;
                } else Settings.Default.Update_Available = false;
            }
            catch (Exception) { Settings.Default.Update_Available = false; }
            Settings.Default.Save();
        }

    }

}
