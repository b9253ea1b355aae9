namespace ScreenDumper
{
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using ScreenDumper.My;
    using ScreenDumper.My.Resources;

    internal class MainForm : Form
    {
        private readonly bool danish = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "da";

        public MainForm()
        {
            Text = "ScreenDumper";
            ClientSize = new Size(420, 210);
            AddLabel(danish ? langdk.lang_maininfotxt : lang.lang_maininfotxt, 10, 50);
            AddLabel(danish ? langdk.lang_copyrightinfo : lang.lang_copyrightinfo, 180, 20);
            AddCheckBox("Enable log", "EnableLog", 70);
            AddCheckBox("Automatic file name", "AutomaticFileName", 100);
            AddCheckBox("Disable notifications", "DisableNotifications", 130);
        }

        private void AddLabel(string text, int top, int height)
        {
            Controls.Add(new Label { Text = text, Location = new Point(10, top), Size = new Size(400, height) });
        }

        private void AddCheckBox(string text, string setting, int top)
        {
            CheckBox box = new CheckBox { Text = text, Name = setting, Location = new Point(10, top), Size = new Size(400, 24) };
            box.DataBindings.Add("Checked", MySettings.Default, setting, false, DataSourceUpdateMode.OnPropertyChanged);
            Controls.Add(box);
        }
    }
}
