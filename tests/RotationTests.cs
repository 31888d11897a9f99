using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GLR.Tests
{
    public class RotationTests
    {
        private static readonly string game = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/game"));

        /// <summary>Runs the game stand-in, which writes two lines to the log and runs for two seconds.</summary>
        private static Process startGame(string processName, string log)
        {
            return Process.Start(new ProcessStartInfo("/bin/sh", string.Join(" ", game, processName, log, 2, "hello", "bye")) { UseShellExecute = false });
        }

        private static void waitFor(Func<bool> done, Action step)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < 15)
            {
                step();
                Thread.Sleep(20);
            }
        }

        /// <summary>The balloons opened since the given ones, each a window of its own under Mono.</summary>
        private static Form[] balloonsSince(Form[] shown)
        {
            return Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "BalloonWindow").Except(shown).ToArray();
        }

        /// <summary>
        /// Saves rotation on for the group, runs the game under its process name, ticks the timer
        /// until the form tracks the process and, once the game has ended, pumps messages until the
        /// copy appears. Asserts the copy holds the log, is named by the pattern at the time the
        /// game exits, and is followed by the balloon.
        /// </summary>
        private static void assertRotated(string group, string processName, string convention, string pattern)
        {
            string save = FormDriver.NewFolder();
            string log = Path.Combine(FormDriver.NewFolder(), "log.txt");
            string processField = group.Replace("NWN", "nwn") + "Process";
            using (FormDriver form = new FormDriver())
            {
                form.Configure(group, true, log, save, convention, true);
                form.Click("btnSave");
                Form[] shown = balloonsSince(new Form[0]);
                Process running = startGame(processName, log);
                waitFor(() => form.Get<Process>(processField) != null, () => form.Call("timer1_Tick"));
                string before = DateTime.Now.ToString(pattern);
                // The handler runs on the form's thread, so nothing is copied until it pumps messages.
                running.WaitForExit();
                Thread.Sleep(500);
                Assert.Empty(Directory.GetFiles(save));
                waitFor(() => Directory.GetFiles(save).Length > 0, () => Application.DoEvents());
                string after = DateTime.Now.ToString(pattern);

                string copy = Directory.GetFiles(save).Single();
                Assert.Contains(Path.GetFileName(copy), new[] { before, after });
                Assert.Equal("hello\nbye\n", File.ReadAllText(copy));
                Assert.Null(form.Get<Process>(processField));
                Assert.Single(balloonsSince(shown));
            }
        }

        [Fact]
        public void ExitedGameHasItsLogCopiedUnderTheDefaultName()
        {
            assertRotated("NWNClient", "nwmain", "", "yyMMdd_HHmm'.txt'");
        }

        [Fact]
        public void NamingConventionNamesTheCopy()
        {
            assertRotated("NWNServer", "nwserver", "'game_'yyyyMMdd'.log'", "'game_'yyyyMMdd'.log'");
        }

        [Fact]
        public void GroupWithRotationOffLeavesItsExitingGameAlone()
        {
            string save = FormDriver.NewFolder();
            string log = Path.Combine(FormDriver.NewFolder(), "log.txt");
            using (FormDriver form = new FormDriver())
            {
                form.Configure("NWN2Client", false, log, save, "", true);
                form.Click("btnSave");
                Process running = startGame("nwn2main", log);
                waitFor(() => running.HasExited, () => { form.Call("timer1_Tick"); Application.DoEvents(); });
                Application.DoEvents();

                Assert.Equal(0, running.ExitCode);
                Assert.Null(form.Get<Process>("nwn2ClientProcess"));
                Assert.Empty(Directory.GetFiles(save));
            }
        }

        [Fact]
        public void NotificationFollowsASuccessfulCopyOnlyWhenItIsOn()
        {
            string save = FormDriver.NewFolder();
            string log = Path.Combine(FormDriver.NewFolder(), "log.txt");
            File.WriteAllText(log, "hello\n");
            using (FormDriver form = new FormDriver())
            {
                // As the timer would, the form tracks a process before its Exited is raised.
                Action exited = () =>
                {
                    form.Set("nwn2ServerProcess", Process.GetCurrentProcess());
                    form.Call("nwn2ServerProcess_Exited");
                };
                form.Configure("NWN2Server", true, log, save, "'first.txt'", true);
                form.Click("btnSave");
                Form[] shown = balloonsSince(new Form[0]);
                exited();
                Assert.True(File.Exists(Path.Combine(save, "first.txt")));
                Assert.Single(balloonsSince(shown));
                shown = balloonsSince(new Form[0]);

                form.Reopen();
                form.Configure("NWN2Server", true, log, save, "'second.txt'", false);
                form.Click("btnSave");
                exited();
                Assert.True(File.Exists(Path.Combine(save, "second.txt")));
                Assert.Empty(balloonsSince(shown));

                File.Delete(log);
                form.Reopen();
                form.Configure("NWN2Server", true, log, save, "'third.txt'", true);
                form.Click("btnSave");
                // A copy that fails is skipped without a balloon, and the handler does not throw.
                exited();
                Assert.Empty(balloonsSince(shown));
            }
        }
    }
}
