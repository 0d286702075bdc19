/*
 * Builds a fixed-size dialog in code, with one key box and two buttons. Register checks the key
 * through the manager the caller assigns before showing the dialog. Enter presses Register and
 * Escape cancels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Static;

namespace RalveNia.CardDesigner.Main.Dialog
{
    /// <summary>
    /// 제품 등록: tries a registration key through the licence manager. Closing it without a
    /// registration leaves the program unregistered.
    /// </summary>
    public class CertificationDlg : Form
    {
        private TextBox txtKey = new TextBox();

        public CertificationDlg()
        {
            Text = Common.GetText("제품 등록");
            ClientSize = new Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;

            Label lblKey = new Label { Text = Common.GetText("등록키"), Location = new Point(15, 23), AutoSize = true };
            txtKey.SetBounds(90, 20, 250, 21);
            Button cmdRegister = new Button { Text = Common.GetText("등록"), Location = new Point(184, 80), Size = new Size(75, 28) };
            Button cmdCancel = new Button { Text = Common.GetText("취소"), Location = new Point(265, 80), Size = new Size(75, 28), DialogResult = DialogResult.Cancel };
            cmdRegister.Click += cmdRegister_Click;
            Controls.AddRange(new Control[] { lblKey, txtKey, cmdRegister, cmdCancel });
            AcceptButton = cmdRegister;
            CancelButton = cmdCancel;
        }

        /// <summary>
        /// The caller sets this before showing the dialog; while it is null, every key is refused
        /// with the warning.
        /// </summary>
        public ESL_Reg.RegeditManager REGMANAGER { get; set; }

        private void cmdRegister_Click(object sender, EventArgs e)
        {
            // The key is trimmed first, so spaces around a pasted key don't matter. Only a
            // successful registration sets OK, which closes the modal dialog; a refusal keeps it
            // open for another try.
            if (REGMANAGER != null && REGMANAGER.RegisterKey(txtKey.Text.Trim()))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(Common.GetText("등록키가 올바르지 않습니다."), Common.GetText("알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
