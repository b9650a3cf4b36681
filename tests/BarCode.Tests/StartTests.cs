using System.Windows.Forms;
using BarCodePrint;
using Xunit;

namespace BarCode.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowHasCanvasPaperAndRuler()
        {
            // Building the form alone must fill the Global statics checked below; the window is
            // never shown.
            using (Form1 form = new Form1())
            {
                Assert.Same(form, Global.g_fm);
                Assert.NotNull(Global.panel1);
                Assert.Same(Global.panel1, Global.paper.Parent);
                Assert.Same(Global.panel1, Global.linearscale.Parent);
                Assert.Same(form.datalist, Global.datalist);
                // 纸张在标尺之上
                Assert.True(Global.panel1.Controls.GetChildIndex(Global.paper) < Global.panel1.Controls.GetChildIndex(Global.linearscale));
            }
        }
    }
}
