/*
 * Two-page entry wizard titled "Add Item Wizard", adding Item rows.
 */
namespace SytaRel {
    internal class AddItemWizard : EntryWizard {
        public AddItemWizard() : base("Add Item Wizard", "Item") {
        }
    }
}
