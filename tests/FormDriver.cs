using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms must not be created on several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GLR.Tests
{
    /// <summary>
    /// Shows a new frmMain as Application.Run does (which raises Load) and reaches its private
    /// members by reflection. A group is named as in the form's members: "NWNClient",
    /// "NWNServer", "NWN2Client" or "NWN2Server".
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static readonly string[] Groups = { "NWNClient", "NWNServer", "NWN2Client", "NWN2Server" };

        public readonly frmMain Form = new frmMain();

        public FormDriver()
        {
            this.Form.Show();
            Application.DoEvents();
        }

        /// <summary>A new empty folder under the temporary folder.</summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        public T Get<T>(string name)
        {
            return (T)typeof(frmMain).GetField(name, Private).GetValue(this.Form);
        }

        public void Set(string name, object value)
        {
            typeof(frmMain).GetField(name, Private).SetValue(this.Form, value);
        }

        /// <summary>Calls a private event handler of the form as its event would.</summary>
        public void Call(string handler, EventArgs args = null)
        {
            try
            {
                typeof(frmMain).GetMethod(handler, Private).Invoke(this.Form, new object[] { this.Form, args ?? EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public void Click(string name)
        {
            this.Get<Button>(name).PerformClick();
        }

        public void Configure(string group, bool rotate, string log, string folder, string convention, bool show)
        {
            this.Get<CheckBox>("cbRotate" + group + "Log").Checked = rotate;
            this.Get<TextBox>("txtPathTo" + group + "Log").Text = log;
            this.Get<TextBox>("txt" + group + "LogSaveFolder").Text = folder;
            this.Get<TextBox>("txt" + group + "LogNamingConvention").Text = convention;
            this.Get<CheckBox>("cbShow" + group + "Conf").Checked = show;
        }

        /// <summary>The tray menu's "Configuration" item.</summary>
        public void Reopen()
        {
            this.Get<ToolStripMenuItem>("settingsToolStripMenuItem").PerformClick();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Under Mono the icon is not in components, so the form's Dispose leaves it.
            this.Get<NotifyIcon>("notifyIcon").Dispose();
            this.Form.Dispose();
        }
    }
}
