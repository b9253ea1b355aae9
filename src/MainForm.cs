/*
 * Holds the app's main window, which binds three checkboxes to persisted settings and puts a tray
 * icon with a context menu in the notification area. The menu is the only way to grab the screen.
 * Grab copies the primary screen into a bitmap and saves it as PNG, either under a timestamped
 * name on the desktop or under a name the user picks. It then logs the path if logging is on.
 * Language, notification and label choices are fixed when the form is constructed.
 */
namespace ScreenDumper
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using ScreenDumper.My;
    using ScreenDumper.My.Resources;

    internal class MainForm : Form
    {
        /// <summary>
        /// Read once in the field initializer, so changing the culture later does not switch the
        /// texts. Any UI language other than Danish falls back to the default resources.
        /// </summary>
        private readonly bool danish = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "da";
        /// <summary>
        /// Internal so the tests can reach the menu items.
        /// </summary>
        internal readonly NotifyIcon trayIcon = new NotifyIcon();

        public MainForm()
        {
            Text = "ScreenDumper";
            ClientSize = new Size(420, 210);
            AddLabel(danish ? langdk.lang_maininfotxt : lang.lang_maininfotxt, 10, 50);
            AddLabel(danish ? langdk.lang_copyrightinfo : lang.lang_copyrightinfo, 180, 20);
            AddCheckBox("Enable log", "EnableLog", 70);
            AddCheckBox("Automatic file name", "AutomaticFileName", 100);
            AddCheckBox("Disable notifications", "DisableNotifications", 130);
            trayIcon.Icon = Icon;
            trayIcon.Text = Text;
            // The order of these items is fixed because the tests click them by index: 0 grabs, 1
            // shows, 2 hides and 3 closes.
            trayIcon.ContextMenu = new ContextMenu(new[]
            {
                new MenuItem(danish ? langdk.lang_menu_grab : lang.lang_menu_grab, (sender, e) => Grab()),
                new MenuItem(danish ? langdk.lang_menu_show : lang.lang_menu_show, (sender, e) => Show()),
                new MenuItem(danish ? langdk.lang_menu_hide : lang.lang_menu_hide, (sender, e) => Hide()),
                new MenuItem(danish ? langdk.lang_menu_exit : lang.lang_menu_exit, (sender, e) => Close())
            });
            trayIcon.Visible = true;
            // Read only at construction, so ticking the box later affects the next start, not this
            // balloon, which shows for 5000 milliseconds.
            if (!MySettings.Default.DisableNotifications)
            {
                trayIcon.ShowBalloonTip(5000, danish ? langdk.lang_baloonstarttitle : lang.lang_baloonstarttitle,
                    danish ? langdk.lang_baloonstarttext : lang.lang_baloonstarttext, ToolTipIcon.Info);
            }
        }

        private void AddLabel(string text, int top, int height)
        {
            Controls.Add(new Label { Text = text, Location = new Point(10, top), Size = new Size(400, height) });
        }

        private void AddCheckBox(string text, string setting, int top)
        {
            // Name is set to the setting's name so the box can be looked up through Controls by
            // that name.
            CheckBox box = new CheckBox { Text = text, Name = setting, Location = new Point(10, top), Size = new Size(400, 24) };
            // OnPropertyChanged writes the setting back as soon as Checked changes, rather than
            // when the box loses focus.
            box.DataBindings.Add("Checked", MySettings.Default, setting, false, DataSourceUpdateMode.OnPropertyChanged);
            Controls.Add(box);
        }

        private void Grab()
        {
            // Only the primary screen's bounds are captured, so other monitors are left out.
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            // The using disposes the bitmap on every path, including the early return when the
            // dialog is cancelled.
            using (Bitmap picture = new Bitmap(bounds.Width, bounds.Height))
            {
                using (Graphics graphics = Graphics.FromImage(picture))
                {
                    graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                }
                string file;
                if (MySettings.Default.AutomaticFileName)
                {
                    // The time format uses periods because colons are not allowed in Windows file
                    // names, and the names sort in time order. A grab at 14:05:09 ends in
                    // "14.05.09.png". Two grabs in the same second share one name, so the second
                    // overwrites the first.
                    file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                        DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss", CultureInfo.InvariantCulture) + ".png");
                }
                else
                {
                    using (SaveFileDialog dialog = new SaveFileDialog())
                    {
                        dialog.Title = danish ? langdk.lang_saveastitle : lang.lang_saveastitle;
                        dialog.Filter = danish ? langdk.lang_savefilter : lang.lang_savefilter;
                        // Cancelling leaves without saving or logging anything.
                        if (dialog.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        file = dialog.FileName;
                    }
                }
                // The file is always encoded as PNG, whatever extension the chosen name has.
                picture.Save(file, ImageFormat.Png);
                if (MySettings.Default.EnableLog)
                {
                    // The entry holds only the saved path.
                    MyProject.Application.Log.WriteEntry(file);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the tray icon removes it from the notification area along with the
                // form.
                trayIcon.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
