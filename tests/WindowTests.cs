/*
 * Checks what the window shows and how it reacts to input: the tray icon and the first panel at
 * start, one panel per chosen tree node, rotate boxes that enable their group's inputs, Cancel and
 * reopening, the Browse dialogs, and Exit. The helpers find controls through FormDriver by names
 * built from a group name, so each check runs the same way for all four groups.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GLR.Tests
{
    public class WindowTests
    {
        private static void assertShown(FormDriver form, string group)
        {
            // Exactly one panel, the one for the given group, may be visible.
            foreach (string g in FormDriver.Groups)
                Assert.Equal(g == group, form.Get<Panel>("pnl" + g).Visible);
        }

        private static void assertInputsEnabled(FormDriver form, string group, bool enabled)
        {
            // The group replaces {0} in each pattern, so "txtPathTo{0}Log" becomes
            // "txtPathToNWN2ServerLog" for "NWN2Server".
            foreach (string name in new[] { "txtPathTo{0}Log", "txt{0}LogSaveFolder", "txt{0}LogNamingConvention",
                                            "btnBrowse{0}Log", "btnBrowse{0}LogSaveFolder", "cbShow{0}Conf" })
                Assert.Equal(enabled, form.Get<Control>(string.Format(name, group)).Enabled);
        }

        private static void select(FormDriver form, string node)
        {
            TreeView tree = form.Get<TreeView>("treeView1");
            // The group nodes sit below the parent nodes, so the search covers all children. The
            // first match is used, and a name with no node throws.
            tree.SelectedNode = tree.Nodes.Find(node, true)[0];
        }

        /// <summary>
        /// A one-shot timer that presses the OK or Open button of the modal dialog that the next
        /// Browse opens; it ticks inside the dialog's own message loop.
        /// </summary>
        private static void acceptNextDialog()
        {
            // A Windows Forms timer ticks on the UI thread's message loop. The dialog's ShowDialog
            // runs a loop of its own, so the tick comes while the dialog is open.
            Timer timer = new Timer();
            timer.Interval = 1;
            timer.Tick += delegate
            {
                // Disposing first makes the timer fire once. The last modal form is the dialog
                // opened most recently.
                timer.Dispose();
                Application.OpenForms.Cast<Form>().Last(f => f.Modal).AcceptButton.PerformClick();
            };
            // It must start before the Browse click, because that click does not return until the
            // dialog closes.
            timer.Start();
        }

        [Fact]
        public void StartShowsTheWindowWithTheTrayIconAndOnlyTheNwnClientPanel()
        {
            using (FormDriver form = new FormDriver())
            {
                NotifyIcon icon = form.Get<NotifyIcon>("notifyIcon");
                Assert.True(form.Form.Visible);
                Assert.True(icon.Visible);
                Assert.NotNull(icon.Icon);
                // The window's icon is the resx's blank placeholder too, not the runtime's default.
                Assert.Equal(icon.Icon.ToBitmap().GetPixel(8, 8), form.Form.Icon.ToBitmap().GetPixel(8, 8));
                // Load selects the NWNClient node.
                Assert.Equal("NWNClientNode", form.Get<TreeView>("treeView1").SelectedNode.Name);
                assertShown(form, "NWNClient");
            }
        }

        [Fact]
        public void ChoosingAGroupShowsOnlyItsPanelAndAParentLeavesThePanelAsItWas()
        {
            using (FormDriver form = new FormDriver())
            {
                foreach (string g in new[] { "NWNServer", "NWN2Client", "NWN2Server" })
                {
                    select(form, g + "Node");
                    assertShown(form, g);
                }
                // Selecting a parent node keeps the panel chosen last, NWN2Server, on screen.
                select(form, "NWNNode");
                assertShown(form, "NWN2Server");
                select(form, "NWN2Node");
                assertShown(form, "NWN2Server");
            }
        }

        [Fact]
        public void RotateBoxEnablesAndDisablesOnlyItsGroupsInputsAlsoRightAfterLoad()
        {
            // Saving every group with rotation off means the second form starts with all boxes
            // unticked, so the checks below test the inputs' state right after Load.
            using (FormDriver form = new FormDriver())
            {
                foreach (string g in FormDriver.Groups)
                    form.Configure(g, false, "", "", "", false);
                form.Click("btnSave");
            }
            using (FormDriver form = new FormDriver())
            {
                foreach (string g in FormDriver.Groups)
                {
                    assertInputsEnabled(form, g, false);
                    // Ticking one group's box must enable that group's inputs and leave every
                    // other group's inputs disabled.
                    form.Get<CheckBox>("cbRotate" + g + "Log").Checked = true;
                    foreach (string other in FormDriver.Groups)
                        assertInputsEnabled(form, other, other == g);
                    form.Get<CheckBox>("cbRotate" + g + "Log").Checked = false;
                    assertInputsEnabled(form, g, false);
                }
            }
        }

        [Fact]
        public void CancelHidesWithoutSavingAndReopeningReloadsTheSavedSettings()
        {
            using (FormDriver form = new FormDriver())
            {
                form.Configure("NWNClient", true, "/saved/log.txt", "/saved", "", false);
                form.Click("btnSave");
                // Reopening goes through the tray menu, because OK has hidden the window.
                form.Reopen();
                form.Configure("NWNClient", false, "/edited/log.txt", "/edited", "'x'", true);
                form.Click("btnCancel");
                Assert.False(form.Form.Visible);
                form.Reopen();
                Assert.True(form.Form.Visible);
                Assert.Equal("/saved/log.txt", form.Get<TextBox>("txtPathToNWNClientLog").Text);

                form.Get<TextBox>("txtNWNClientLogSaveFolder").Text = "/edited";
                form.Click("btnCancel");
                // Double-clicking the tray icon is the second way back to the window. It must also
                // drop the unsaved edit and reload the saved values.
                form.Call("notifyIcon_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(form.Form.Visible);
                Assert.True(form.Get<CheckBox>("cbRotateNWNClientLog").Checked);
                Assert.Equal("/saved", form.Get<TextBox>("txtNWNClientLogSaveFolder").Text);
                Assert.Equal("", form.Get<TextBox>("txtNWNClientLogNamingConvention").Text);
                Assert.False(form.Get<CheckBox>("cbShowNWNClientConf").Checked);
            }
        }

        [Fact]
        public void BrowseFillsTheTextBoxAndTheSettingFromTheDialog()
        {
            // A folder of its own: the file dialog makes thumbnails of images beside the file, and
            // under Mono that can deadlock with a click made at once.
            string folder = FormDriver.NewFolder();
            string log = Path.Combine(folder, "log.txt");
            File.WriteAllText(log, "");
            using (FormDriver form = new FormDriver())
            {
                // Presetting both dialogs makes their accepted result a known path.
                form.Get<OpenFileDialog>("openFileDialog1").FileName = log;
                form.Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = folder;
                foreach (string g in FormDriver.Groups)
                {
                    // PerformClick raises Click only on a control that can be selected, so the
                    // group's panel must be shown and its box ticked before its Browse buttons
                    // respond.
                    select(form, g + "Node");
                    form.Get<CheckBox>("cbRotate" + g + "Log").Checked = true;
                    acceptNextDialog();
                    form.Click("btnBrowse" + g + "Log");
                    acceptNextDialog();
                    form.Click("btnBrowse" + g + "LogSaveFolder");
                    Assert.Equal(log, form.Get<TextBox>("txtPathTo" + g + "Log").Text);
                    // Besides the text box, the private field holding the path must take the
                    // dialog's value.
                    Assert.Equal(log, form.Get<string>("pathTo" + g + "Log"));
                    Assert.Equal(folder, form.Get<TextBox>("txt" + g + "LogSaveFolder").Text);
                    Assert.Equal(folder, form.Get<string>("pathTo" + g + "LogSaveFolder"));
                }
            }
        }

        [Fact]
        public void ExitClosesTheFormAndTakesTheIconOutOfTheTray()
        {
            using (FormDriver form = new FormDriver())
            {
                // Exit from the tray menu must dispose the form and hide the icon.
                form.Get<ToolStripMenuItem>("closeToolStripMenuItem").PerformClick();
                Assert.True(form.Form.IsDisposed);
                Assert.False(form.Get<NotifyIcon>("notifyIcon").Visible);
            }
        }
    }
}
