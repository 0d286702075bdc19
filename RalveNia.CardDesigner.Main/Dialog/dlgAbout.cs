/*
 * Shows the version text from the common helper in a fixed dialog centred on its owner. Its one
 * close button returns OK and also answers Enter.
 */
using System.Drawing;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Static;

namespace RalveNia.CardDesigner.Main.Dialog
{
    /// <summary>
    /// 정보: the program's version.
    /// </summary>
    public class dlgAbout : Form
    {
        public dlgAbout()
        {
            Text = Common.GetText("정보");
            ClientSize = new Size(320, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;

            // AutoSize lets a long version string widen the label instead of being cut off.
            Label lblVersion = new Label { Text = Common.GetVersion(), Location = new Point(20, 25), AutoSize = true };
            Button cmdClose = new Button { Text = Common.GetText("닫기"), Location = new Point(225, 80), Size = new Size(75, 28), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { lblVersion, cmdClose });
            AcceptButton = cmdClose;
        }
    }
}
