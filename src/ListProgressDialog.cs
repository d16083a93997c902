namespace SytaRel {
    using System.Windows.Forms;


    /// <summary>
    /// A small dialog with no close box and one label, shown modeless while the list is read or
    /// written.
    /// </summary>
    internal class ListProgressDialog : Form {
        protected ListProgressDialog(string text) {
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new System.Drawing.Size(200, 50);
            this.Controls.Add(new Label { Text = text, Left = 20, Top = 17, Width = 160 });
        }
    }
}
