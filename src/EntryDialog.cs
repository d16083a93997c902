namespace SytaRel {
    using System;
    using System.Windows.Forms;


    /// <summary>
    /// The Name and Description boxes with OK and Cancel that the Add and Edit dialogs share. OK
    /// writes the fields back into the row that Form1 handed in, or adds a row of this kind to
    /// the main window's list when no row was handed in.
    /// </summary>
    internal class EntryDialog : Form {
        internal readonly TextBox NameBox = new TextBox();
        internal readonly TextBox DescriptionBox = new TextBox();
        internal readonly Button OKButton = new Button();
        private readonly string kind;
        private ListViewItem row;

        protected EntryDialog(string title, string kind) {
            this.kind = kind;
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(360, 110);
            this.Controls.Add(new Label { Text = "Name:", Left = 10, Top = 13, Width = 80 });
            this.Controls.Add(new Label { Text = "Description:", Left = 10, Top = 43, Width = 80 });
            this.NameBox.SetBounds(95, 10, 255, 20);
            this.DescriptionBox.SetBounds(95, 40, 255, 20);
            this.NameBox.TextChanged += delegate { this.OKButton.Enabled = !string.IsNullOrWhiteSpace(this.NameBox.Text); };
            this.OKButton.Text = "OK";
            this.OKButton.Enabled = false;
            this.OKButton.SetBounds(194, 75, 75, 25);
            this.OKButton.DialogResult = DialogResult.OK;
            this.OKButton.Click += this.OKButton_Click;
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(275, 75, 75, 25);
            this.Controls.AddRange(new Control[] { this.NameBox, this.DescriptionBox, this.OKButton, cancel });
            this.AcceptButton = this.OKButton;
            this.CancelButton = cancel;
        }

        /// <summary>
        /// Makes OK write back into this row, and fills the boxes with its name and description.
        /// </summary>
        internal void EditRow(ListViewItem row) {
            this.row = row;
            this.NameBox.Text = row.SubItems[1].Text;
            this.DescriptionBox.Text = row.SubItems[2].Text;
        }

        private void OKButton_Click(object sender, EventArgs e) {
            if (this.row == null) {
                global::SytaRel.My.MyProject.Forms.Form1.AddEntry(this.kind, this.NameBox.Text, this.DescriptionBox.Text);
            }
            else {
                this.row.SubItems[1].Text = this.NameBox.Text;
                this.row.SubItems[2].Text = this.DescriptionBox.Text;
            }
        }
    }
}
