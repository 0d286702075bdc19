using System.Linq;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Static;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace RalveNia.Tests
{
    public class DesignerTests
    {
        [Fact]
        public void StartsUnregisteredWithANewCard()
        {
            using (Designer designer = new Designer())
            {
                DockPanel panel = designer.Get<DockPanel>("uxDockPanel");
                System.Console.WriteLine("rect " + panel.GetTabRect(0) + " " + panel.TabPages[0].Text);
                Assert.Equal("CertificationDlg:제품 등록", designer.Dialogs.First());
                Assert.Equal("IxdeTia-PlusX (IxdeTia Card Designer 0.9.1)", designer.Form.Text);
                Assert.Equal("New Card1", designer.Form.CardForm.Text);
            }
        }
    }
}
