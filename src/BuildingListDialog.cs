/*
 * Dialog built with "Building list...", shown by OpenList while it reads.
 */
namespace SytaRel {
    internal class BuildingListDialog : ListProgressDialog {
        public BuildingListDialog() : base("Building list...") {
        }
    }
}
