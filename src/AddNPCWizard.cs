/*
 * Two-page entry wizard titled "Add NPC Wizard", adding NPC rows.
 */
namespace SytaRel {
    internal class AddNPCWizard : EntryWizard {
        public AddNPCWizard() : base("Add NPC Wizard", "NPC") {
        }
    }
}
