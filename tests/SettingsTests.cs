using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace GLR.Tests
{
    public class SettingsTests
    {
        private static readonly string[] groups = { "NWNClient", "NWNServer", "NWN2Client", "NWN2Server" };

        [Fact]
        public void OkSavesEveryGroupOnAStoreWithoutRunKeyAndANewFormLoadsThemBack()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Windows\CurrentVersion\Run", false);
            using (FormDriver form = new FormDriver())
            {
                form.Get<CheckBox>("cbLaunchGLROnStartup").Checked = false;
                for (int i = 0; i < groups.Length; i++)
                    form.Configure(groups[i], i % 2 == 0, "/logs/" + groups[i] + ".txt", "/save/" + groups[i], "'" + groups[i] + "'yyyy", i % 2 == 1);
                form.Click("btnSave");
                Assert.False(form.Form.Visible);
            }
            using (FormDriver form = new FormDriver())
            {
                for (int i = 0; i < groups.Length; i++)
                {
                    string g = groups[i];
                    Assert.Equal(i % 2 == 0, form.Get<CheckBox>("cbRotate" + g + "Log").Checked);
                    Assert.Equal("/logs/" + g + ".txt", form.Get<TextBox>("txtPathTo" + g + "Log").Text);
                    Assert.Equal("/save/" + g, form.Get<TextBox>("txt" + g + "LogSaveFolder").Text);
                    Assert.Equal("'" + g + "'yyyy", form.Get<TextBox>("txt" + g + "LogNamingConvention").Text);
                    Assert.Equal(i % 2 == 1, form.Get<CheckBox>("cbShow" + g + "Conf").Checked);
                }
            }
        }

        [Fact]
        public void LaunchAtStartupIsWrittenWhenTickedAndRemovedWhenNot()
        {
            foreach (bool launch in new[] { true, false })
            {
                using (FormDriver form = new FormDriver())
                {
                    form.Get<CheckBox>("cbLaunchGLROnStartup").Checked = launch;
                    form.Click("btnSave");
                }
                using (FormDriver form = new FormDriver())
                    Assert.Equal(launch, form.Get<CheckBox>("cbLaunchGLROnStartup").Checked);
            }
        }
    }
}
