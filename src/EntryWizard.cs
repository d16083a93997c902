/*
 * Runs a modal two-step wizard for adding one entry. The name page and the description page are
 * stacked panels, and only one of them is visible at a time. The Next button advances from page 1
 * and finishes on page 2. Finishing passes the kind, name and description to the main window's
 * AddEntry and closes with OK, while Cancel closes without adding anything. Next stays disabled
 * until the name holds a non-blank character, and that state carries over to page 2, where the
 * description may stay empty.
 */
namespace SytaRel {
    using System;
    using System.Windows.Forms;


    /// <summary>
    /// The two pages and the Back, Next and Cancel buttons that the Add wizards share: page 1
    /// asks for the name, page 2 for the description. Finish adds a row of this kind to the main
    /// window's list.
    /// </summary>
    internal class EntryWizard : Form {
        internal readonly TextBox NameBox = new TextBox();
        internal readonly TextBox DescriptionBox = new TextBox();
        internal readonly Button BackButton = new Button();
        internal readonly Button NextButton = new Button();
        private readonly Panel namePage;
        private readonly Panel descriptionPage;
        /// <summary>
        /// Passed unchanged as the Kind column of the added row, e.g. "NPC" for AddNPCWizard.
        /// </summary>
        private readonly string kind;

        protected EntryWizard(string title, string kind) {
            this.kind = kind;
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(360, 120);
            // Both pages have the same bounds, so hiding the description page leaves the name page
            // showing first.
            this.namePage = this.AddPage("Step 1 of 2: the name.", this.NameBox);
            this.descriptionPage = this.AddPage("Step 2 of 2: the description.", this.DescriptionBox);
            this.descriptionPage.Visible = false;
            // A blank or whitespace-only name keeps Next disabled: "  " disables it, while
            // "Miller" enables it.
            this.NameBox.TextChanged += delegate { this.NextButton.Enabled = !string.IsNullOrWhiteSpace(this.NameBox.Text); };
            this.BackButton.Text = "< Back";
            this.BackButton.Enabled = false;
            this.BackButton.SetBounds(113, 85, 75, 25);
            this.BackButton.Click += delegate { this.ShowPage(false); };
            this.NextButton.Text = "Next >";
            this.NextButton.Enabled = false;
            this.NextButton.SetBounds(194, 85, 75, 25);
            this.NextButton.Click += this.NextButton_Click;
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(275, 85, 75, 25);
            this.Controls.AddRange(new Control[] { this.BackButton, this.NextButton, cancel });
            // Enter presses Next, advancing to page 2 and then finishing; it does nothing while
            // the name is blank.
            this.AcceptButton = this.NextButton;
            this.CancelButton = cancel;
        }

        private Panel AddPage(string caption, TextBox box) {
            Panel page = new Panel();
            page.SetBounds(0, 0, 360, 75);
            page.Controls.Add(new Label { Text = caption, Left = 10, Top = 10, Width = 340 });
            box.SetBounds(10, 40, 340, 20);
            page.Controls.Add(box);
            this.Controls.Add(page);
            return page;
        }

        private void ShowPage(bool description) {
            this.namePage.Visible = !description;
            this.descriptionPage.Visible = description;
            this.BackButton.Enabled = description;
            this.NextButton.Text = description ? "Finish" : "Next >";
            (description ? this.DescriptionBox : this.NameBox).Focus();
        }

        private void NextButton_Click(object sender, EventArgs e) {
            // The visible page tells which step this click is: if page 2 is showing, the click
            // means Finish.
            if (this.descriptionPage.Visible) {
                global::SytaRel.My.MyProject.Forms.Form1.AddEntry(this.kind, this.NameBox.Text, this.DescriptionBox.Text);
                // Setting DialogResult on a modal form closes it.
                this.DialogResult = DialogResult.OK;
            }
            else {
                this.ShowPage(true);
            }
        }
    }
}
