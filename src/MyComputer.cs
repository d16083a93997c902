/*
 * Supplies the object behind MyProject.Computer. It adds nothing to
 * Microsoft.VisualBasic.Devices.Computer, and its parameterless constructor meets the new()
 * constraint of ThreadSafeObjectProvider.
 */
namespace SytaRel.My {
    using System.Diagnostics;
    using Microsoft.VisualBasic.CompilerServices;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate","8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : Microsoft.VisualBasic.Devices.Computer {
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer() : 
                base() {
        }
    }
}
