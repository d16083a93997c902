/*
 * Entry dialog built with "Add Item", for entries of kind Item.
 */
namespace SytaRel {
    internal class AddItemDialog : EntryDialog {
        public AddItemDialog() : base("Add Item", "Item") {
        }
    }
}
