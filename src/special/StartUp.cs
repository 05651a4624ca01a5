/*
 * Keeps the XML profile file at the path in settings usable. GenerateXmlFiles creates the file
 * from the empty table that DefineProfiles builds, but only when no file exists. UpdateXmlFiles
 * loads an existing file into that same column layout, fills in missing open, delete and name
 * values, and writes it back.
 */
namespace brareLor.special {
    using System;
    using System.IO;
    using System.Data;
    using System.Windows.Forms;

    internal class StartUp {

        internal static void GenerateXmlFiles() {
            if (!File.Exists(Properties.Settings.Default.ProfileFile)) {
                String file = Properties.Settings.Default.ProfileFile;
                // The table has columns but no rows, so the new file holds no profiles.
                DataTable dt = DefineProfiles();
                dt.WriteXml(file);
            }
        }

        internal static void UpdateXmlFiles() {
            if (File.Exists(Properties.Settings.Default.ProfileFile)) {
                String file = Properties.Settings.Default.ProfileFile;
                // The columns are defined before ReadXml so the file's values load into the typed
                // columns.
                DataTable dt = DefineProfiles();
                dt.ReadXml(file);
                foreach (DataRow row in dt.Rows) {
                    // open
                    try { Boolean.Parse(row["open"].ToString()); }
                    catch (Exception) {
                        // A missing value reads as DBNull, whose text is empty, so Parse throws
                        // and the flag defaults to true.
                        row["open"] = true;
                    }

                    // delete
                    try { Boolean.Parse(row["delete"].ToString()); }
                    catch (Exception) {
                        row["delete"] = true;
                    }

                    // name
                    try { if (row["name"].ToString() == "") row["name"] = row["directory"].ToString(); }
                    catch (Exception) {
                        // An empty or missing name falls back to the directory text.
                        row["name"] = row["directory"].ToString();
                    }
                }
                dt.WriteXml(file);
            }
        }

        internal static DataTable DefineProfiles() {
            DataTable dt = new DataTable("profiles");
            dt.Columns.Add("profile", typeof(String));
            dt.Columns.Add("name", typeof(String));
            dt.Columns.Add("directory", typeof(String));
            dt.Columns.Add("open", typeof(Boolean));
            dt.Columns.Add("delete", typeof(Boolean));
            dt.Columns.Add("command", typeof(String));
            return dt;
        }
    
    }
}
