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
    }
}
