/*
 * Builds a fixed, centred About dialog. Its caption and labels are filled once, in the
 * constructor, from the application's assembly info: title, version and description. A single OK
 * button closes it.
 */
namespace SytaRel {
    using System.Windows.Forms;
    using Microsoft.VisualBasic.ApplicationServices;


    /// <summary>
    /// Shows the program's title, version and description, read from My.MyProject.Application.Info.
    /// </summary>
    internal class AboutBox : Form {
        /// <summary>
        /// Internal rather than private, so the tests can read the label text right after
        /// construction.
        /// </summary>
        internal readonly Label TitleLabel = new Label { Left = 10, Top = 10, Width = 300 };
        internal readonly Label VersionLabel = new Label { Left = 10, Top = 35, Width = 300 };
        internal readonly Label DescriptionLabel = new Label { Left = 10, Top = 60, Width = 300 };

        public AboutBox() {
            AssemblyInfo info = global::SytaRel.My.MyProject.Application.Info;
            this.Text = "About " + info.Title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(320, 125);
            this.TitleLabel.Text = info.Title;
            this.VersionLabel.Text = "Version " + info.Version;
            this.DescriptionLabel.Text = info.Description;
            // DialogResult OK makes a click close the dialog when it is shown modally. As both
            // AcceptButton and CancelButton, the button also answers Enter and Esc.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 235, Top = 90 };
            this.Controls.AddRange(new Control[] { this.TitleLabel, this.VersionLabel, this.DescriptionLabel, ok });
            this.AcceptButton = ok;
            this.CancelButton = ok;
        }
    }
}
