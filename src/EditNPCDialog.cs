/*
 * Entry dialog built with "Edit NPC" and kind NPC, for remaining rows.
 */
namespace SytaRel {
    internal class EditNPCDialog : EntryDialog {
        public EditNPCDialog() : base("Edit NPC", "NPC") {
        }
    }
}
