/*
 * Entry dialog built with "Edit Item" and kind Item, for Item rows.
 */
namespace SytaRel {
    internal class EditItemDialog : EntryDialog {
        public EditItemDialog() : base("Edit Item", "Item") {
        }
    }
}
