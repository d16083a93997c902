/*
 * Entry dialog built with "Add NPC", for entries of kind NPC.
 */
namespace SytaRel {
    internal class AddNPCDialog : EntryDialog {
        public AddNPCDialog() : base("Add NPC", "NPC") {
        }
    }
}
