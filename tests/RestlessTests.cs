using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frost_Controls;
using restless;
using Xunit;

namespace Tests
{
    public class RestlessTests
    {
        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void MainOpensLoaded()
        {
            Ui.Run(() =>
            {
                main form = new main();
                form.Show();
                Ui.Pump(500);
                Assert.Equal("v1.0.3.0", Find<Frost_Label>(form, "lblVersion").Text);
                Assert.StartsWith("restless keeps your computer awake", Find<Frost_Label>(form, "frost_Label3").Text);
                Assert.Equal("restless", Find<Frost_TitleBar>(form, "frost_Panel1").Title);
                Assert.Equal(1, form.Opacity);
            });
        }

        [Fact]
        public void ReadValueReadsTheIniFileOrGivesTheDefault()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "[Timer]\nwait=5000\ninterval=60000\n\n[Window]\nstate=minimised\n");
            Assert.Equal("60000", main.ReadValue("Timer", "interval", path, "3000"));
            Assert.Equal("minimised", main.ReadValue("Window", "state", path, "normal"));
            Assert.Equal("3000", main.ReadValue("Timer", "missing", path, "3000"));
            Assert.Equal("normal", main.ReadValue("Nowhere", "state", path, "normal"));
            Assert.Equal("600", main.ReadValue("Timer", "interval", path, "", 4));
            File.Delete(path);
        }
    }
}
