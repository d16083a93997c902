/*
 * Hosts the entries in a three-column details list and wires the menus to the dialogs that add and
 * edit rows. Each dialog is read from My.MyProject.Forms and disposed after its modal run. Rows
 * are created only through AddEntry, which the Add dialogs and wizards call back into. The list is
 * saved to and reloaded from a tab-separated text file with CR LF line ends, and a modeless dialog
 * is shown during each save or load.
 */
namespace SytaRel {
    using System;
    using System.Text;
    using System.Windows.Forms;


    /// <summary>
    /// The main window: the list of entries, one row an entry (Kind, Name, Description), under the
    /// File, Add, Edit and Help menus.
    /// </summary>
    internal class Form1 : Form {
        internal readonly ListView List = new ListView();

        public Form1() {
            this.Text = "SytaRel";
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.List.Dock = DockStyle.Fill;
            this.List.View = View.Details;
            this.List.FullRowSelect = true;
            this.List.MultiSelect = false;
            // With MultiSelect off, Edit always acts on one row; with HideSelection off, that row
            // stays highlighted while a dialog has the focus.
            this.List.HideSelection = false;
            this.List.Columns.Add("Kind", 80);
            this.List.Columns.Add("Name", 160);
            this.List.Columns.Add("Description", 340);

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem file = this.AddMenu(menu, "File");
            this.AddMenuItem(file, "Open...", this.OpenListClicked);
            this.AddMenuItem(file, "Save...", this.SaveListClicked);
            ToolStripMenuItem add = this.AddMenu(menu, "Add");
            this.AddMenuItem(add, "Item...", delegate { this.ShowAndDispose(global::SytaRel.My.MyProject.Forms.AddItemDialog); });
            this.AddMenuItem(add, "Location...", delegate { this.ShowAndDispose(global::SytaRel.My.MyProject.Forms.AddLocationDialog); });
            this.AddMenuItem(add, "NPC...", delegate { this.ShowAndDispose(global::SytaRel.My.MyProject.Forms.AddNPCDialog); });
            add.DropDownItems.Add(new ToolStripSeparator());
            this.AddMenuItem(add, "Item Wizard...", delegate { this.ShowAndDispose(global::SytaRel.My.MyProject.Forms.AddItemWizard); });
            this.AddMenuItem(add, "Location Wizard...", delegate { this.ShowAndDispose(global::SytaRel.My.MyProject.Forms.AddLocationWizard); });
            this.AddMenuItem(add, "NPC Wizard...", delegate { this.ShowAndDispose(global::SytaRel.My.MyProject.Forms.AddNPCWizard); });
            this.AddMenuItem(this.AddMenu(menu, "Edit"), "Edit Selected...", this.EditSelectedClicked);
            ToolStripMenuItem help = this.AddMenu(menu, "Help");
            this.AddMenuItem(help, "Help...", delegate { this.ShowAndDispose(global::SytaRel.My.MyProject.Forms.HelpDialog); });
            this.AddMenuItem(help, "About...", delegate { this.ShowAndDispose(global::SytaRel.My.MyProject.Forms.AboutBox); });

            // The list is added before the menu because the last-added docked control is laid out
            // first. The menu therefore takes the top strip, and the list fills the rest.
            this.Controls.Add(this.List);
            this.Controls.Add(menu);
            this.MainMenuStrip = menu;
        }

        private ToolStripMenuItem AddMenu(MenuStrip menu, string text) {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            menu.Items.Add(item);
            return item;
        }

        private void AddMenuItem(ToolStripMenuItem menu, string text, EventHandler click) {
            menu.DropDownItems.Add(new ToolStripMenuItem(text, null, click));
        }

        /// <summary>
        /// Shows a dialog read from My.MyProject.Forms and disposes it, so the next read of its
        /// property builds a fresh one.
        /// </summary>
        private void ShowAndDispose(Form dialog) {
            // ShowDialog leaves a closed form undisposed. Without this using block, the next read
            // would return the same form with its old field text.
            using (dialog) {
                dialog.ShowDialog(this);
            }
        }

        internal void AddEntry(string kind, string name, string description) {
            // The first string becomes the row's Text (the Kind column), and the others become
            // sub-items 1 and 2, which are the indexes SaveList reads.
            this.List.Items.Add(new ListViewItem(new string[] { kind, name, description }));
        }

        private void EditSelectedClicked(object sender, EventArgs e) {
            // With nothing selected, the method returns without opening a dialog.
            if (this.List.SelectedItems.Count == 0) return;
            ListViewItem row = this.List.SelectedItems[0];
            EntryDialog dialog;
            // The Kind column picks the dialog. Any kind other than Item or Location, not only
            // NPC, gets the NPC edit dialog.
            if (row.Text == "Item") {
                dialog = global::SytaRel.My.MyProject.Forms.EditItemDialog;
            }
            else if (row.Text == "Location") {
                dialog = global::SytaRel.My.MyProject.Forms.EditLocationDialog;
            }
            else {
                dialog = global::SytaRel.My.MyProject.Forms.EditNPCDialog;
            }
            // EditRow runs before the dialog is shown, so the dialog opens on this row; the tests
            // expect it to show the row's name and write edits back into it.
            dialog.EditRow(row);
            this.ShowAndDispose(dialog);
        }

        private void OpenListClicked(object sender, EventArgs e) {
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                if (dialog.ShowDialog(this) == DialogResult.OK) this.OpenList(dialog.FileName);
            }
        }

        private void SaveListClicked(object sender, EventArgs e) {
            using (SaveFileDialog dialog = new SaveFileDialog()) {
                if (dialog.ShowDialog(this) == DialogResult.OK) this.SaveList(dialog.FileName);
            }
        }

        /// <summary>
        /// Builds the list again from a file of Kind TAB Name TAB Description lines. A line that
        /// does not split into exactly three fields is skipped.
        /// </summary>
        internal void OpenList(string path) {
            BuildingListDialog dialog = global::SytaRel.My.MyProject.Forms.BuildingListDialog;
            // Show, not ShowDialog, lets loading continue. Refresh paints the dialog now, since
            // the loop below runs on the UI thread without processing messages.
            dialog.Show(this);
            dialog.Refresh();
            this.List.Items.Clear();
            // Splitting only on CR LF matches what SaveList writes. The empty piece after the
            // final CR LF has one field, so the length check drops it.
            foreach (string line in global::SytaRel.My.MyProject.Computer.FileSystem.ReadAllText(path).Split(new string[] { "\r\n" }, StringSplitOptions.None)) {
                string[] fields = line.Split('\t');
                // For example, "Location\tOld Mill\t" splits into three fields with an empty
                // description and is kept, while "Item\tno description" splits into two and is
                // skipped.
                if (fields.Length == 3) this.AddEntry(fields[0], fields[1], fields[2]);
            }
            dialog.Close();
        }

        internal void SaveList(string path) {
            SavingListDialog dialog = global::SytaRel.My.MyProject.Forms.SavingListDialog;
            dialog.Show(this);
            dialog.Refresh();
            StringBuilder text = new StringBuilder();
            foreach (ListViewItem row in this.List.Items) {
                text.Append(row.Text + "\t" + row.SubItems[1].Text + "\t" + row.SubItems[2].Text + "\r\n");
            }
            // The false argument overwrites an existing file instead of appending to it.
            global::SytaRel.My.MyProject.Computer.FileSystem.WriteAllText(path, text.ToString(), false);
            dialog.Close();
        }
    }
}
