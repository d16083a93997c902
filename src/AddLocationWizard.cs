/*
 * Two-page entry wizard titled "Add Location Wizard", adding Location rows.
 */
namespace SytaRel {
    internal class AddLocationWizard : EntryWizard {
        public AddLocationWizard() : base("Add Location Wizard", "Location") {
        }
    }
}
