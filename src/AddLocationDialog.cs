/*
 * Entry dialog built with "Add Location", for entries of kind Location.
 */
namespace SytaRel {
    internal class AddLocationDialog : EntryDialog {
        public AddLocationDialog() : base("Add Location", "Location") {
        }
    }
}
