/*
 * Gives the shared one-label progress dialog the fixed text "Saving list...".
 */
namespace SytaRel {
    internal class SavingListDialog : ListProgressDialog {
        public SavingListDialog() : base("Saving list...") {
        }
    }
}
