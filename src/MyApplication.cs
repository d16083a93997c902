/*
 * Starts the program. Main sets the text-rendering default and then runs the per-thread
 * application object taken from MyProject.Application. That object's constructor sets
 * single-instance, visual-style, settings-saving and shutdown behavior. Once the run begins,
 * OnCreateMainForm supplies Form1 from the MyProject.Forms collection as the main window.
 */
namespace SytaRel.My {
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using Microsoft.VisualBasic;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate","8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.STAThread()]
        internal static void Main(string[] Args) {
            try {
                // This has to run before any window exists, because Windows Forms rejects the
                // setting after the first window has been created. The value comes from the base
                // class's UseCompatibleTextRendering.
                global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase.UseCompatibleTextRendering);
            }
            finally {
            }
            // The first read of Application on this thread constructs MyApplication, so the
            // settings in its constructor are in place before Run starts.
            My.MyProject.Application.Run(Args);
        }
        [global::System.Diagnostics.DebuggerStepThrough()]
        public MyApplication() : 
                base(Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows) {
            this.IsSingleInstance = true;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            // The process exits when the main form closes, even if other forms are still open.
            this.ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }
        [global::System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateMainForm() {
            this.MainForm = global::SytaRel.My.MyProject.Forms.Form1;
        }
    }
}
