/*
 * Builds MainForm directly and drives it through its tray menu and checkboxes. The tests check
 * localised texts, settings binding, window visibility, and the saving and logging done by a grab.
 * The tests share the persisted settings and restore or set the ones they depend on.
 */
namespace ScreenDumper.Tests
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using ScreenDumper.My;
    using Xunit;

    public class MainFormTests
    {
        [Theory]
        [InlineData("en-US", "Copyright © the ScreenDumper authors", "Exit")]
        [InlineData("da-DK", "Ophavsret © ScreenDumpers forfattere", "Afslut")]
        public void WindowAndMenuShowTheTextsOfTheUICulture(string culture, string copyright, string exit)
        {
            // Must be set before the form is constructed, because the form reads the culture only
            // in its field initializer.
            CultureInfo.CurrentUICulture = new CultureInfo(culture);
            using (MainForm form = new MainForm())
            {
                Assert.Equal("ScreenDumper", form.Text);
                Assert.Contains(copyright, form.Controls.Cast<Control>().Select(c => c.Text));
                Assert.Equal(exit, form.trayIcon.ContextMenu.MenuItems[3].Text);
            }
        }

        [Fact]
        public void TickingABoxChangesItsSetting()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                CheckBox box = (CheckBox)form.Controls["AutomaticFileName"];
                bool ticked = MySettings.Default.AutomaticFileName;
                box.Checked = !ticked;
                Assert.Equal(!ticked, MySettings.Default.AutomaticFileName);
                // Puts the setting back so later tests and the saved settings keep their earlier
                // value.
                box.Checked = ticked;
            }
        }

        [Fact]
        public void ShowAndHideChangeTheWindowsVisibility()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                form.trayIcon.ContextMenu.MenuItems[2].PerformClick();
                Assert.False(form.Visible);
                form.trayIcon.ContextMenu.MenuItems[1].PerformClick();
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void GrabSavesTheScreenOnTheDesktopAndLogsItOnlyWithEnableLog()
        {
            // A fresh directory with a random name holds no other pictures, so Single below finds
            // exactly the one new file.
            string desktop = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            // Set before the grab so no save dialog opens during the test.
            MySettings.Default.AutomaticFileName = true;
            string log = MyProject.Application.Log.DefaultFileLogWriter.FullLogFileName;
            using (MainForm form = new MainForm())
            {
                MySettings.Default.EnableLog = false;
                form.trayIcon.ContextMenu.MenuItems[0].PerformClick();
                string file = Directory.GetFiles(desktop, "*.png").Single();
                using (Image picture = Image.FromFile(file))
                {
                    Assert.Equal(Screen.PrimaryScreen.Bounds.Size, picture.Size);
                }
                // The log file may not exist yet while logging is off, so its absence also passes.
                Assert.False(File.Exists(log) && File.ReadAllText(log).Contains(file));
                MySettings.Default.EnableLog = true;
                form.trayIcon.ContextMenu.MenuItems[0].PerformClick();
                // Max picks the newest timestamped name. If both grabs fall in the same second,
                // the second overwrites the first and Max returns that shared name.
                Assert.Contains(Directory.GetFiles(desktop, "*.png").Max(), File.ReadAllText(log));
            }
        }
    }
}
