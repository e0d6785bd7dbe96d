/*
 * Tests the configurator's form and helpers against a temporary copy of the service's web.config.
 * Each form test first sets the Utils.GlobalSettings the program would set (mode, loaded document,
 * file path), then drives the form through RunUi. RunUi runs the action on an STA thread of its
 * own and closes each message box while recording its text. The process-wide environment variables
 * choose a local file store for the event log and the key the configurator encrypts and decrypts
 * with. RunUi finds message boxes by a form type named MessageBoxForm and reads their text from
 * its private field msgbox_text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using AcceleratorAddUserToADGroupConfig;
using ServiceNowBusinessObjects;
using Xunit;

namespace Enterprise.Tests
{
    // Part 001, the configurator, on a copy of the AD groups service's web.config.
    public class ConfiguratorTests
    {
        const string Key = "ConfiguratorTestKey24Chr"; // another key than the service's, given as the program takes it
        /// <summary>
        /// The path is relative to the test output folder, five levels up to the repository's
        /// 002_Commmon.
        /// </summary>
        static readonly string ServiceConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "../../../../../002_Commmon/src/inbound/web.config");
        /// <summary>
        /// Each name has a text box named "txt" + name on the form, which the test reads by that
        /// name.
        /// </summary>
        static readonly string[] Settings = { "DomainName", "VCloudOU", "UserId", "Password", "NoGroupMessage", "TraceLog", "LogPath" };
        /// <summary>
        /// After a save in WE mode all three event sources must exist, and in WS mode none of them.
        /// </summary>
        static readonly string[] Sources = { "MelravikExceptionManagerInternalException", "MelravikExceptionManagerPublishedException", "AcceleratorGetADGroupsELB" };

        static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "configurator-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // Runs action on a UI thread of its own, closes every MessageBox it shows and returns their texts.
        static List<string> RunUi(Action action)
        {
            var texts = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                // A Windows Forms timer ticks through this thread's message loop, which a modal
                // message box keeps running. So every 100 ms, a box that is showing gets its text
                // read and is closed.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.Close();
                            // The loop stops after one close, since closing a form changes
                            // Application.OpenForms while it is being enumerated.
                            break;
                        }
                };
                timer.Start();
                // The exception is caught and rethrown on the test thread, since one left
                // unhandled on this thread would end the process.
                try { action(); } catch (Exception ex) { error = ex; }
                timer.Dispose();
            });
            // A background thread cannot keep the process alive if it hangs past the 30 s join.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(30000), "the UI thread did not finish");
            if (error != null) throw new Exception("on the UI thread", error);
            return texts;
        }

        static string Setting(XmlDocument doc, string key)
        {
            return doc.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']/@value").Value;
        }

        [Theory]
        [InlineData("WE")]
        [InlineData("WS")]
        public void FormShowsSavesSettingsAndCreatesEventSourcesByMode(string mode)
        {
            string folder = TempFolder();
            string configPath = Path.Combine(folder, "web.config");
            var original = new XmlDocument();
            original.Load(ServiceConfig);
            ((XmlAttribute)original.SelectSingleNode("/configuration/appSettings/add[@key='Password']/@value")).Value = new Security().Encrypt("Service-Pass", Key, false);
            original.Save(configPath);
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(folder, "eventlog"));
            Environment.SetEnvironmentVariable("MELRAVIK_ADGROUPSELB_KEY", Key);
            // as frmMain.Main sets them
            var gS = new Utils.GlobalSettings();
            gS.SetAppMode(mode);
            var doc = new XmlDocument();
            doc.Load(configPath);
            gS.SetConfigXML(doc);
            gS.SetConfigFile(configPath);

            var shown = new Dictionary<string, string>();
            List<string> messages = RunUi(() =>
            {
                using (var form = new AcceleratorGetADGroupsELBConfig())
                {
                    form.Show();
                    foreach (string key in Settings)
                        shown[key] = form.Controls["txt" + key].Text;
                    form.Controls["txtNoGroupMessage"].Text = "No VCloud group (" + mode + ")";
                    form.Controls["txtPassword"].Text = "Pass-" + mode;
                    ((Button)form.Controls["btnSave"]).PerformClick();
                }
            });

            // The shown password must be the plain text recovered from the copy, while the other
            // fields must show the file's values as they are.
            var security = new Security();
            foreach (string key in Settings)
                Assert.Equal(key == "Password" ? security.Decrypt(Setting(original, key), Key, false) : Setting(original, key), shown[key]);
            // Exactly one message box, the save confirmation, may appear.
            Assert.Equal(new[] { "Settings Successfully Saved" }, messages);
            var saved = new XmlDocument();
            saved.Load(configPath);
            Assert.Equal("No VCloud group (" + mode + ")", Setting(saved, "NoGroupMessage"));
            Assert.Equal("Pass-" + mode, security.Decrypt(Setting(saved, "Password"), Key, false));
            // A field left untouched on the form keeps its value through the save.
            Assert.Equal(Setting(original, "VCloudOU"), Setting(saved, "VCloudOU"));
            foreach (string source in Sources)
                Assert.Equal(mode == "WE", EventLog.SourceExists(source));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void MainWithoutWebConfigReportsIt()
        {
            string folder = TempFolder();
            string before = Environment.CurrentDirectory;
            List<string> messages = RunUi(() =>
            {
                Environment.CurrentDirectory = folder;
                try
                {
                    // Main is private and static, so it is called by reflection with args {"ws"}.
                    // The current directory is process-wide, which is why it is set back in
                    // finally.
                    typeof(frmMain).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { "ws" } });
                }
                finally { Environment.CurrentDirectory = before; }
            });
            // The expected text joins the folder and web.config with a backslash, whatever the
            // platform's separator.
            Assert.Equal(new[] { folder + @"\web.config Cannot be found" }, messages);
            Directory.Delete(folder);
        }

        [Fact]
        public void SaveReportsAWriteErrorAndDsnRoundTrips()
        {
            var gS = new Utils.GlobalSettings();
            var empty = new XmlDocument();
            empty.LoadXml("<configuration/>");
            gS.SetConfigXML(empty);
            // The path lies in a folder that does not exist, so saveXMLData cannot write and must
            // show "Error writing file".
            gS.SetConfigFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "web.config"));
            Assert.Equal(new[] { "Error writing file" }, RunUi(() => new ConfigXmlData().saveXMLData()));

            var utils = new dataUtils();
            // The four parts must survive the round trip unchanged, the backslash in the instance
            // name and the @ in the password included.
            utils.parseDSN(utils.constructDSN("sql01\\EVDALOR", "Evdalor", "svc", "p@ss"));
            Assert.Equal(new[] { "sql01\\EVDALOR", "Evdalor", "svc", "p@ss" },
                new[] { utils.DatabaseServer, utils.DatabaseName, utils.DatabaseUserID, utils.DatabasePassword });
        }
    }
}
