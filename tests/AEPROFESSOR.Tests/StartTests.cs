using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AEPROFESSOR.Tests
{
    // ビルドして主ウィンドウが開く
    public partial class Form1Tests
    {
        [Fact]
        public void Step01_MainWindowOpensWithTitleIconAndTheStubDeviceListed()
        {
            fx.Ui(() =>
            {
                Assert.True(fx.Main.Visible);
                // The title carries the version; a 16-pixel icon means the icon resource loaded.
                Assert.Equal("IMA250 AE PROFESSOR - (ver1.1.3.7)", fx.Main.Text);
                Assert.Equal(16, fx.Main.Icon.Width);
                Assert.Equal("FTDI Port = 1", C<Label>("lblFTDIPortCount").Text);
                // Exactly one stub device is listed.
                Assert.Equal(new[] { "IMA25001" }, C<ComboBox>("cbxFTDIPortList").Items.Cast<string>());
            });
        }
    }
}
