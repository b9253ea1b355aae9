namespace ScreenDumper.Tests
{
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using ScreenDumper.My;
    using Xunit;

    public class MainFormTests
    {
        [Theory]
        [InlineData("en-US", "Copyright © the ScreenDumper authors")]
        [InlineData("da-DK", "Ophavsret © ScreenDumpers forfattere")]
        public void WindowShowsTheTextsOfTheUICulture(string culture, string copyright)
        {
            CultureInfo.CurrentUICulture = new CultureInfo(culture);
            using (MainForm form = new MainForm())
            {
                Assert.Equal("ScreenDumper", form.Text);
                Assert.Contains(copyright, form.Controls.Cast<Control>().Select(c => c.Text));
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
                box.Checked = ticked;
            }
        }
    }
}
