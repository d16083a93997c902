/*
 * Tests the forms end to end by driving their menus and buttons, with each test on its own STA
 * thread. Because ShowDialog blocks until the dialog closes, each test acts inside a dialog from
 * its Shown handler. Each test then checks the rows, flattened by Rows, and whether
 * My.MyProject.Forms handed out fresh or disposed instances. A dialog that no handler closes
 * blocks its thread, and OnOwnThread turns that into a timed-out failure instead of a hung run.
 */
namespace SytaRel.Tests {
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;


    /// <summary>
    /// Each test runs on a thread of its own, so it starts with its own set of forms in
    /// My.MyProject.Forms and its own My.MyProject.Application.
    /// </summary>
    public class FormTests {
        /// <summary>
        /// Runs a test body on a new thread and rethrows its exception on the calling thread, where
        /// xUnit sees it.
        /// </summary>
        private static void OnOwnThread(Action test) {
            Exception failure = null;
            Thread thread = new Thread(() => {
                try {
                    test();
                }
                catch (Exception exception) {
                    failure = exception;
                }
            });
            // WinForms needs a single-threaded apartment. As a background thread, a stuck test
            // cannot keep the process alive.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits at most 30000 ms, that is 30 seconds.
            Assert.True(thread.Join(30000), "The test did not finish: a dialog was left open.");
            // The original exception and its stack trace are kept as the inner exception.
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        private static void ClickMenu(Form1 form, string menu, string item) {
            ToolStripMenuItem top = form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(m => m.Text == menu);
            // First throws if the menu or item text is not found. PerformClick runs the same
            // handler as a user click.
            top.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick();
        }

        private static string[] Rows(Form1 form) {
            // Flattens each row to Kind|Name|Description, e.g. "Item|Iron Sword|A plain blade".
            return form.List.Items.Cast<ListViewItem>().Select(row => row.Text + "|" + row.SubItems[1].Text + "|" + row.SubItems[2].Text).ToArray();
        }

        [Fact]
        public void StartShowsForm1AsTheMainForm() {
            OnOwnThread(() => {
                Form1 form = global::SytaRel.My.MyProject.Forms.Form1;
                Form mainForm = null;
                // Closing the main form ends Run, so the handler reads MainForm while the
                // application context is still live.
                form.Shown += delegate {
                    mainForm = global::SytaRel.My.MyProject.Application.ApplicationContext.MainForm;
                    form.Close();
                };
                global::SytaRel.My.MyProject.Application.Run(new string[0]);
                Assert.Same(form, mainForm);
                Assert.Equal("SytaRel", form.Text);
            });
        }

        [Fact]
        public void AddDialogAddsARowOfItsKind() {
            OnOwnThread(() => {
                Form1 form = global::SytaRel.My.MyProject.Forms.Form1;
                form.Show();
                AddItemDialog dialog = global::SytaRel.My.MyProject.Forms.AddItemDialog;
                // This starts as true, so the later assertion also fails if the Shown handler
                // never ran.
                bool enabledWhileBlank = true;
                dialog.Shown += delegate {
                    // A whitespace-only name must leave OK disabled before the real name is typed.
                    dialog.NameBox.Text = "  ";
                    enabledWhileBlank = dialog.OKButton.Enabled;
                    dialog.NameBox.Text = "Iron Sword";
                    dialog.DescriptionBox.Text = "A plain blade";
                    dialog.OKButton.PerformClick();
                };
                ClickMenu(form, "Add", "Item...");
                Assert.False(enabledWhileBlank);
                Assert.Equal(new[] { "Item|Iron Sword|A plain blade" }, Rows(form));
                // By the time ClickMenu returns, ShowAndDispose has disposed the dialog. Reading
                // AddItemDialog again therefore builds a new dialog with an empty name box.
                Assert.True(dialog.IsDisposed);
                Assert.Equal("", global::SytaRel.My.MyProject.Forms.AddItemDialog.NameBox.Text);
            });
        }

        [Fact]
        public void EditDialogWritesBackIntoTheSelectedRow() {
            OnOwnThread(() => {
                Form1 form = global::SytaRel.My.MyProject.Forms.Form1;
                form.Show();
                form.AddEntry("Item", "Iron Sword", "A plain blade");
                form.AddEntry("Location", "Old Mill", "By the river");
                // With no row selected, this click must return at once. A dialog opened here would
                // have no handler to close it, and the test would time out.
                ClickMenu(form, "Edit", "Edit Selected...");
                form.List.Items[1].Selected = true;
                EditLocationDialog dialog = global::SytaRel.My.MyProject.Forms.EditLocationDialog;
                string shownName = null;
                dialog.Shown += delegate {
                    shownName = dialog.NameBox.Text;
                    dialog.DescriptionBox.Text = "Burnt down";
                    dialog.OKButton.PerformClick();
                };
                ClickMenu(form, "Edit", "Edit Selected...");
                Assert.Equal("Old Mill", shownName);
                Assert.Equal(new[] { "Item|Iron Sword|A plain blade", "Location|Old Mill|Burnt down" }, Rows(form));
            });
        }

        [Fact]
        public void FormsBuildADisposedFormAfreshAndTakeOnlyNull() {
            OnOwnThread(() => {
                global::SytaRel.My.MyProject.MyForms forms = global::SytaRel.My.MyProject.Forms;
                HelpDialog first = forms.HelpDialog;
                Assert.Same(first, forms.HelpDialog);
                first.Dispose();
                HelpDialog second = forms.HelpDialog;
                Assert.NotSame(first, second);
                // Assigning a non-null form is rejected. Assigning null disposes the current form
                // and clears its field.
                Assert.Throws<ArgumentException>(() => forms.HelpDialog = new HelpDialog());
                forms.HelpDialog = null;
                Assert.True(second.IsDisposed);
                Assert.Null(forms.m_HelpDialog);
                // Assigning null again, when nothing is held, must not throw.
                forms.HelpDialog = null;
            });
        }

        [Fact]
        public void WizardAddsARowAfterBothPages() {
            OnOwnThread(() => {
                Form1 form = global::SytaRel.My.MyProject.Forms.Form1;
                form.Show();
                AddNPCWizard wizard = global::SytaRel.My.MyProject.Forms.AddNPCWizard;
                string lastPageButton = null;
                wizard.Shown += delegate {
                    wizard.NameBox.Text = "Miller";
                    // The first Next moves to page 2, where the button reads Finish. Back and then
                    // Next return there with the name kept, and the last Next finishes.
                    wizard.NextButton.PerformClick();
                    lastPageButton = wizard.NextButton.Text;
                    wizard.BackButton.PerformClick();
                    wizard.NextButton.PerformClick();
                    wizard.DescriptionBox.Text = "Grinds the corn";
                    wizard.NextButton.PerformClick();
                };
                ClickMenu(form, "Add", "NPC Wizard...");
                Assert.Equal("Finish", lastPageButton);
                Assert.Equal(new[] { "NPC|Miller|Grinds the corn" }, Rows(form));
            });
        }

        [Fact]
        public void SavedListOpensAgainWithoutMalformedLines() {
            OnOwnThread(() => {
                Form1 form = global::SytaRel.My.MyProject.Forms.Form1;
                form.Show();
                form.AddEntry("Item", "Iron Sword", "A plain blade");
                // An empty description is still saved as three tab-separated fields and must
                // survive the round trip.
                form.AddEntry("Location", "Old Mill", "");
                form.AddEntry("NPC", "Miller", "Grinds the corn");
                string[] saved = Rows(form);
                string path = Path.GetTempFileName();
                form.SaveList(path);
                Assert.Equal("Item\tIron Sword\tA plain blade\r\nLocation\tOld Mill\t\r\nNPC\tMiller\tGrinds the corn\r\n", File.ReadAllText(path));
                // OpenList must skip this two-field line, so the reloaded rows equal the saved
                // ones.
                File.AppendAllText(path, "Item\tno description\r\n");
                form.List.Items.Clear();
                form.OpenList(path);
                File.Delete(path);
                Assert.Equal(saved, Rows(form));
                // Both dialogs were closed modelessly, and closing a modeless form disposes it.
                Assert.True(global::SytaRel.My.MyProject.Forms.m_SavingListDialog.IsDisposed);
                Assert.True(global::SytaRel.My.MyProject.Forms.m_BuildingListDialog.IsDisposed);
            });
        }

        [Fact]
        public void AboutBoxShowsTheApplicationInfo() {
            OnOwnThread(() => {
                AboutBox about = global::SytaRel.My.MyProject.Forms.AboutBox;
                // The dialog is never shown: the constructor alone fills the labels.
                Assert.Equal("Version " + global::SytaRel.My.MyProject.Application.Info.Version, about.VersionLabel.Text);
                Assert.Equal(global::SytaRel.My.MyProject.Application.Info.Description, about.DescriptionLabel.Text);
            });
        }
    }
}
