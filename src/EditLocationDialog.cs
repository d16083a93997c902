/*
 * Entry dialog built with "Edit Location" and kind Location, for those rows.
 */
namespace SytaRel {
    internal class EditLocationDialog : EntryDialog {
        public EditLocationDialog() : base("Edit Location", "Location") {
        }
    }
}
