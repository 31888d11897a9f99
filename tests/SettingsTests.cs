/*
 * Checks that settings saved with the form's OK button reach a new form. Each test saves through
 * one FormDriver, disposes it, then reads the values back from the controls of a second
 * FormDriver, so the store written by the first instance is what the second one loads.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace GLR.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void OkSavesEveryGroupOnAStoreWithoutRunKeyAndANewFormLoadsThemBack()
        {
            // Passing false stops the call from throwing when the key is already gone, so the
            // first save runs against a store that lacks it.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Windows\CurrentVersion\Run", false);
            using (FormDriver form = new FormDriver())
            {
                form.Get<CheckBox>("cbLaunchGLROnStartup").Checked = false;
                for (int i = 0; i < FormDriver.Groups.Length; i++)
                {
                    string g = FormDriver.Groups[i];
                    // Alternating by index gives neighbouring groups opposite values: i = 0,
                    // "NWNClient", rotates and hides its confirmation, while i = 1, "NWNServer",
                    // does the reverse. A save or load that swapped groups would then fail the
                    // checks.
                    form.Configure(g, i % 2 == 0, "/logs/" + g + ".txt", "/save/" + g, "'" + g + "'yyyy", i % 2 == 1);
                }
                form.Click("btnSave");
                // OK hides the window rather than closing it.
                Assert.False(form.Form.Visible);
            }
            using (FormDriver form = new FormDriver())
            {
                for (int i = 0; i < FormDriver.Groups.Length; i++)
                {
                    string g = FormDriver.Groups[i];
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
            // True comes first, so the false pass checks that a value written earlier is removed.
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
