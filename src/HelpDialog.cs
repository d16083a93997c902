/*
 * Shows read-only usage hints for the menus, closed by an OK button along the bottom.
 */
namespace SytaRel {
    using System.Windows.Forms;


    internal class HelpDialog : Form {
        public HelpDialog() {
            this.Text = "SytaRel Help";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(420, 170);
            TextBox text = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill };
            text.Lines = new string[] {
                "Add: choose Add > Item..., Location... or NPC..., type a name and a description, and press OK.",
                "The Add > ... Wizard items ask for the name and the description one page at a time.",
                "Edit: select a row, choose Edit > Edit Selected..., change the fields and press OK.",
                "Open: File > Open... replaces the list with the entries of a saved file.",
                "Save: File > Save... writes the list to a file.",
            };
            // The text box is added before the button, so the button docks to the bottom first and
            // the text fills the rest. As both AcceptButton and CancelButton, the button answers
            // Enter and Esc.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            this.Controls.AddRange(new Control[] { text, ok });
            this.AcceptButton = ok;
            this.CancelButton = ok;
        }
    }
}
