/*
 * The caller assigns Card, which fills the name box and the field list, then shows the dialog and
 * reads MDBPath after OK. Create builds the path from the folder the database helper reports, the
 * typed name and .mdb. It makes the file only if it is missing, adds the table with the listed
 * fields, and only then records the path and closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RalveNia.CardDesigner.Components.Cards;
using RalveNia.CardDesigner.Components.Controls;
using RalveNia.CardDesigner.Components.Static;
using RalveNia.CardDesigner.DBProc;

namespace RalveNia.CardDesigner.Main.Dialog
{
    /// <summary>
    /// 데이터 베이스 생성: makes a database file for the card in the program's Data folder, with a
    /// TABLE_01 whose columns are the field names of the card's controls. A file of that name
    /// that is already there is used as it is.
    /// </summary>
    public class dlgDbCreator : Form
    {
        private TextBox txtFileName = new TextBox();
        private ListBox lstFields = new ListBox();

        public dlgDbCreator()
        {
            Text = Common.GetText("데이터 베이스 생성");
            ClientSize = new Size(360, 305);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;

            Label lblFile = new Label { Text = Common.GetText("파일명"), Location = new Point(15, 18), AutoSize = true };
            txtFileName.SetBounds(90, 15, 255, 21);
            Label lblFields = new Label { Text = Common.GetText("필드명"), Location = new Point(15, 50), AutoSize = true };
            lstFields.SetBounds(90, 50, 255, 200);
            Button cmdCreate = new Button { Text = Common.GetText("생성"), Location = new Point(189, 262), Size = new Size(75, 28) };
            Button cmdCancel = new Button { Text = Common.GetText("취소"), Location = new Point(270, 262), Size = new Size(75, 28), DialogResult = DialogResult.Cancel };
            cmdCreate.Click += cmdCreate_Click;
            Controls.AddRange(new Control[] { lblFile, txtFileName, lblFields, lstFields, cmdCreate, cmdCancel });
            CancelButton = cmdCancel;
        }

        private Card _card;

        public Card Card
        {
            get { return _card; }
            // Card must not be null here. An unsaved card proposes the name Card; a saved one
            // proposes its file name without the extension.
            set
            {
                _card = value;
                txtFileName.Text = string.IsNullOrEmpty(_card.SaveFilePath) ? "Card" : Path.GetFileNameWithoutExtension(_card.SaveFilePath);
                lstFields.Items.Clear();
                foreach (string field in FieldNames()) lstFields.Items.Add(field);
            }
        }

        /// <summary>
        /// Stays null until a create succeeds, so a caller that gets Cancel has no path.
        /// </summary>
        public string MDBPath { get; private set; }

        /// <summary>
        /// Each field name of the card's controls once, in the order they were drawn.
        /// </summary>
        private List<string> FieldNames()
        {
            List<string> fields = new List<string>();
            foreach (ControlObject control in _card.GetChildControls())
            {
                // A name used by several controls appears once, and controls with an empty name
                // are skipped; two text controls both named NAME give one column.
                if (!string.IsNullOrEmpty(control.FieldName) && !fields.Contains(control.FieldName)) fields.Add(control.FieldName);
            }
            return fields;
        }

        private void cmdCreate_Click(object sender, EventArgs e)
        {
            MDBDataProc db = MDBDataProc.GetInstance();
            // The helper's folder string and the typed name are joined with no separator added, so
            // typing Member gives that folder followed by Member.mdb.
            string path = db.GetMdbPath() + txtFileName.Text.Trim() + ".mdb";
            try
            {
                if (!db.isMdbFileExist(path) && !db.CreateMdb(path))
                    throw new Exception(Common.GetText("데이터 베이스를 만들 수 없습니다."));
                db.CreateTable(path, FieldNames());
                MDBPath = path;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Common.GetText("알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
