/*
 * Exposes Computer, Application, User, Forms and WebServices as static properties. Each is backed
 * by a ThreadSafeObjectProvider that builds the object on first read and keeps one per thread.
 * Forms returns a MyForms object holding one default instance of each form type: reading a
 * property creates the form, or recreates it once it is disposed, and assigning null disposes it.
 * Every form is built through Create__Instance__, which records the types under construction in a
 * thread-static table so that a form whose constructor reads its own property is rejected.
 * MyWebServices follows the same create-on-read pattern but declares no proxy properties.
 */
namespace SytaRel.My {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal static class MyProject {
        /// <summary>
        /// The provider only hands out instances, and the objects live in its thread-static field.
        /// So MyProject.Computer read on two threads yields two separate MyComputer objects.
        /// </summary>
        private static readonly MyProject.ThreadSafeObjectProvider<global::SytaRel.My.MyComputer> m_ComputerObjectProvider = new MyProject.ThreadSafeObjectProvider<global::SytaRel.My.MyComputer>();
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static global::SytaRel.My.MyComputer Computer {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        /// <summary>
        /// Main reads Application on the startup thread to call Run, so that thread's MyApplication
        /// is the one that runs. Reading Application from another thread constructs a separate
        /// MyApplication instance.
        /// </summary>
        private static readonly MyProject.ThreadSafeObjectProvider<global::SytaRel.My.MyApplication> m_AppObjectProvider = new MyProject.ThreadSafeObjectProvider<global::SytaRel.My.MyApplication>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::SytaRel.My.MyApplication Application {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_AppObjectProvider.GetInstance;
            }
        }

        /// <summary>
        /// The User type must have a parameterless constructor to satisfy new(). As with the other
        /// providers, each thread gets its own User object.
        /// </summary>
        private static readonly MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_UserObjectProvider.GetInstance;
            }
        }
        
        /// <summary>
        /// The form collection is per thread too. A form opened through Forms on one thread is not
        /// returned by the same property read on another thread, because that thread has its own
        /// MyForms object.
        /// </summary>
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static global::SytaRel.My.MyProject.MyForms Forms {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_MyFormsObjectProvider.GetInstance;
            }
        }

        private static MyProject.ThreadSafeObjectProvider<global::SytaRel.My.MyProject.MyForms> m_MyFormsObjectProvider = new MyProject.ThreadSafeObjectProvider<global::SytaRel.My.MyProject.MyForms>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static global::SytaRel.My.MyProject.MyWebServices WebServices {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }
        
        private static readonly MyProject.ThreadSafeObjectProvider<global::SytaRel.My.MyProject.MyWebServices> m_MyWebServicesObjectProvider = new MyProject.ThreadSafeObjectProvider<global::SytaRel.My.MyProject.MyWebServices>();

        /// <summary>
        /// MyGroupCollectionAttribute names this class as the collection for Form subclasses. It
        /// lists Create__Instance__ and Dispose__Instance__ as the factory and disposal methods,
        /// and every form property below calls them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed class MyForms {
            /// <summary>
            /// Each m_ field caches the default instance behind the matching property. A null or
            /// disposed form in the field makes the next read of that property build a new one.
            /// </summary>
            public global::SytaRel.AboutBox m_AboutBox;
            public global::SytaRel.AddItemDialog m_AddItemDialog;
            public global::SytaRel.AddItemWizard m_AddItemWizard;
            public global::SytaRel.AddLocationDialog m_AddLocationDialog;
            public global::SytaRel.AddLocationWizard m_AddLocationWizard;
            public global::SytaRel.AddNPCDialog m_AddNPCDialog;
            public global::SytaRel.AddNPCWizard m_AddNPCWizard;
            public global::SytaRel.BuildingListDialog m_BuildingListDialog;
            public global::SytaRel.EditItemDialog m_EditItemDialog;
            public global::SytaRel.EditLocationDialog m_EditLocationDialog;
            public global::SytaRel.EditNPCDialog m_EditNPCDialog;
            public global::SytaRel.Form1 m_Form1;
            public global::SytaRel.HelpDialog m_HelpDialog;
            public global::SytaRel.SavingListDialog m_SavingListDialog;

            /// <summary>
            /// Called from the exception filter below. It records the exception in ProjectData and
            /// always returns true, so the recording happens even when the filter's second test
            /// then fails because InnerException is null.
            /// </summary>
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static bool SetProjectError(System.Exception exception) {
                ProjectData.SetProjectError(exception);
                return true;
            }

            /// <summary>
            /// Returns Instance unchanged while it is non-null and not disposed; otherwise it
            /// builds a new T, which the calling getter stores. Example: m_Form1 is null on the
            /// first read, so a Form1 is constructed and stored. Later reads return that same
            /// object until it is disposed, and the read after that builds another.
            /// </summary>
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new() {
                if ((Instance == null) || Instance.IsDisposed) {
                    // A type already in the table means its constructor, directly or through code
                    // it calls, has read the same property again. Without this check, that read
                    // would construct another form of the same type and recurse until the stack
                    // overflows.
                    if ((global::SytaRel.My.MyProject.MyForms.m_FormBeingCreated != null)) {
                        if (global::SytaRel.My.MyProject.MyForms.m_FormBeingCreated.ContainsKey(typeof(T))) {
                            throw new System.InvalidOperationException(Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                        }
                    }
                    else {
                        global::SytaRel.My.MyProject.MyForms.m_FormBeingCreated = new global::System.Collections.Hashtable();
                    }
                    // The type is registered before the constructor runs so the check above can
                    // see it. The finally block removes it whether construction succeeds or
                    // throws, so a later read can try again.
                    global::SytaRel.My.MyProject.MyForms.m_FormBeingCreated.Add(typeof(T), null);
                    try {
                        return new T();
                    }
                    catch (System.Reflection.TargetInvocationException ex) when (SetProjectError(ex) && ex.InnerException != null) {
                        // This unwraps a TargetInvocationException around the constructor's
                        // failure. It rethrows an InvalidOperationException whose message carries
                        // the inner message and whose InnerException is the original error. A
                        // TargetInvocationException with no inner exception fails the filter and
                        // propagates unchanged.
                        throw new InvalidOperationException(Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message), ex.InnerException);
                    }
                    finally {
                        global::SytaRel.My.MyProject.MyForms.m_FormBeingCreated.Remove(typeof(T));
                    }
                }
                else {
                    return Instance;
                }
            }
            
            /// <summary>
            /// Reached from a setter only after the setter's check that value differs from the
            /// field; with value null, that means the field is non-null here. Because instance is
            /// passed by ref, this also clears the caller's field, so the next read recreates the
            /// form.
            /// </summary>
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form {
                instance.Dispose();
                instance = null;
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyForms() {
            }
            
            /// <summary>
            /// Equals, GetHashCode and ToString keep Object's behavior, and the EditorBrowsable
            /// attribute hides them from IntelliSense. GetObjectValue passes reference-type
            /// arguments through unchanged.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                return base.Equals(RuntimeHelpers.GetObjectValue(o));
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode() {
                return base.GetHashCode();
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            internal new System.Type GetType() {
                return typeof(global::SytaRel.My.MyProject.MyForms);
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString() {
                return base.ToString();
            }
            
            /// <summary>
            /// ThreadStatic gives each thread its own table, so a form under construction on one
            /// thread does not block building the same type on another. The field starts null on
            /// every thread, which is why Create__Instance__ creates the table when it is missing.
            /// </summary>
            [ThreadStatic()]
            private static Hashtable m_FormBeingCreated;

            /// <summary>
            /// The getter stores Create__Instance__'s result back in the field, so a replacement
            /// built after disposal becomes the new default instance. The setter accepts only null.
            /// Assigning the current instance, or null when none exists, does nothing; any other
            /// non-null value throws ArgumentException; null while a form exists disposes it.
            /// </summary>
            [DebuggerNonUserCode()]
            public SytaRel.AboutBox AboutBox {
                get {
                    m_AboutBox = Create__Instance__(m_AboutBox);
                    return m_AboutBox;
                }
                set {
                    if (value == m_AboutBox) return;
                    if (value != null) {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_AboutBox);
                }
            }

            /// <summary>
            /// Works like AboutBox. Reading returns the cached AddItemDialog or builds one, and
            /// only null may be assigned.
            /// </summary>
            [DebuggerNonUserCode()]
            public SytaRel.AddItemDialog AddItemDialog {
                get {
                    m_AddItemDialog = Create__Instance__(m_AddItemDialog);
                    return m_AddItemDialog;
                }
                set {
                    if (value == m_AddItemDialog) return;
                    if (value != null) {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_AddItemDialog);
                }
            }

            /// <summary>
            /// Example: AddItemWizard = null disposes the wizard and clears m_AddItemWizard. The
            /// next read then constructs a new AddItemWizard object rather than returning the
            /// disposed one.
            /// </summary>
            [DebuggerNonUserCode()]
            public SytaRel.AddItemWizard AddItemWizard {
                get {
                    m_AddItemWizard = Create__Instance__(m_AddItemWizard);
                    return m_AddItemWizard;
                }
                set {
                    if (value == m_AddItemWizard) return;
                    if (value != null) {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_AddItemWizard);
                }
            }

            /// <summary>
            /// Assigning a different non-null AddLocationDialog throws ArgumentException. To
            /// replace the default instance, set the property to null and then read it.
            /// </summary>
            [DebuggerNonUserCode()]
            public SytaRel.AddLocationDialog AddLocationDialog {
                get {
                    m_AddLocationDialog = Create__Instance__(m_AddLocationDialog);
                    return m_AddLocationDialog;
                }
                set {
                    if (value == m_AddLocationDialog) return;
                    if (value != null) {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_AddLocationDialog);
                }
            }

            /// <summary>
            /// The == test compares references, since Form defines no equality operator. It is true
            /// only for the very same instance, or when both sides are null.
            /// </summary>
            [DebuggerNonUserCode()]
            public SytaRel.AddLocationWizard AddLocationWizard {
                get {
                    m_AddLocationWizard = Create__Instance__(m_AddLocationWizard);
                    return m_AddLocationWizard;
                }
                set {
                    if (value == m_AddLocationWizard) return;
                    if (value != null) {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_AddLocationWizard);
                }
            }

            /// <summary>
            /// If the AddNPCDialog constructor reads MyProject.Forms.AddNPCDialog,
            /// Create__Instance__ throws InvalidOperationException instead of recursing.
            /// </summary>
            [DebuggerNonUserCode()]
            public SytaRel.AddNPCDialog AddNPCDialog {
                get {
                    m_AddNPCDialog = Create__Instance__(m_AddNPCDialog);
                    return m_AddNPCDialog;
                }
                set {
                    if (value == m_AddNPCDialog) return;
                    if (value != null) {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_AddNPCDialog);
                }
            }

            /// <summary>
            /// A read from a thread other than the one that built the current wizard goes through
            /// that thread's own MyForms object. Its field is still null there, so a separate
            /// AddNPCWizard is built.
            /// </summary>
            [DebuggerNonUserCode()]
            public SytaRel.AddNPCWizard AddNPCWizard {
                get {
                    m_AddNPCWizard = Create__Instance__(m_AddNPCWizard);
                    return m_AddNPCWizard;
                }
                set {
                    if (value == m_AddNPCWizard) return;
                    if (value != null) {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_AddNPCWizard);
                }
            }

            /// <summary>
            /// A disposed BuildingListDialog left in m_BuildingListDialog is never returned; the
            /// IsDisposed check makes the getter replace it.
            /// </summary>
            [DebuggerNonUserCode()]
            public SytaRel.BuildingListDialog BuildingListDialog {
                get {
                    m_BuildingListDialog = Create__Instance__(m_BuildingListDialog);
                    return m_BuildingListDialog;
                }
                set {
                    if (value == m_BuildingListDialog) return;
                    if (value != null) {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_BuildingListDialog);
                }
            }

            /// <summary>
            /// Same pattern as the other form properties: the EditItemDialog is created on first
            /// read and disposed by assigning null.
            /// </summary>
            [DebuggerNonUserCode()]
            public SytaRel.EditItemDialog EditItemDialog {
                get {
                    m_EditItemDialog = Create__Instance__(m_EditItemDialog);
                    return m_EditItemDialog;
                }
                set {
                    if (value == m_EditItemDialog) return;
                    if (value != null) {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_EditItemDialog);
                }
            }

            /// <summary>
            /// Reading this after the dialog has been disposed gives a new EditLocationDialog, not
            /// the old object.
            /// </summary>
            [DebuggerNonUserCode()]
            public SytaRel.EditLocationDialog EditLocationDialog {
                get {
                    m_EditLocationDialog = Create__Instance__(m_EditLocationDialog);
                    return m_EditLocationDialog;
                }
                set {
                    if (value == m_EditLocationDialog) return;
                    if (value != null) {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_EditLocationDialog);
                }
            }

            /// <summary>
            /// Assigning null when m_EditNPCDialog is already null returns at the equality test, so
            /// Dispose__Instance__ never receives a null reference.
            /// </summary>
            [DebuggerNonUserCode()]
            public SytaRel.EditNPCDialog EditNPCDialog {
                get {
                    m_EditNPCDialog = Create__Instance__(m_EditNPCDialog);
                    return m_EditNPCDialog;
                }
                set {
                    if (value == m_EditNPCDialog) return;
                    if (value != null) {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_EditNPCDialog);
                }
            }

            /// <summary>
            /// OnCreateMainForm in MyApplication reads this property to set MainForm, so that read
            /// constructs the main window. Setting this property to null disposes the main window.
            /// </summary>
            [DebuggerNonUserCode()]
            public SytaRel.Form1 Form1 {
                get {
                    m_Form1 = Create__Instance__(m_Form1);
                    return m_Form1;
                }
                set {
                    if (value == m_Form1) return;
                    if (value != null) {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_Form1);
                }
            }

            /// <summary>
            /// The HelpDialog is created lazily here, so it is not constructed until something
            /// reads the property.
            /// </summary>
            [DebuggerNonUserCode()]
            public SytaRel.HelpDialog HelpDialog {
                get {
                    m_HelpDialog = Create__Instance__(m_HelpDialog);
                    return m_HelpDialog;
                }
                set {
                    if (value == m_HelpDialog) return;
                    if (value != null) {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_HelpDialog);
                }
            }

            /// <summary>
            /// This is the last form property and follows the same create-on-read, null-only-set
            /// pattern as the rest.
            /// </summary>
            [DebuggerNonUserCode()]
            public SytaRel.SavingListDialog SavingListDialog {
                get {
                    m_SavingListDialog = Create__Instance__(m_SavingListDialog);
                    return m_SavingListDialog;
                }
                set {
                    if (value == m_SavingListDialog) return;
                    if (value != null) {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }
                    Dispose__Instance__(ref m_SavingListDialog);
                }
            }
        }
        
        /// <summary>
        /// MyGroupCollectionAttribute lists this class as the collection for SoapHttpClientProtocol
        /// subclasses, with the same factory and disposal method names. It declares no proxy
        /// properties of its own.
        /// </summary>
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyWebServices {
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public override bool Equals(object o) {
                return base.Equals(RuntimeHelpers.GetObjectValue(o));
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public override int GetHashCode() {
                return base.GetHashCode();
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            internal new System.Type GetType() {
                return typeof(global::SytaRel.My.MyProject.MyWebServices);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public override string ToString() {
                return base.ToString();
            }

            /// <summary>
            /// Unlike the form version, this only checks for null. There is no disposal test and no
            /// recursion guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T instance) where T : new() {
                if (instance == null) {
                    return new T();
                }
                else {
                    return instance;
                }
            }
            
            /// <summary>
            /// T carries no constraint, so nothing is disposed here; the caller's reference is
            /// simply reset to default.
            /// </summary>
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance) {
                instance = default(T);
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyWebServices() {
            }
        }

        /// <summary>
        /// Provides thread-safe access to a shared instance by creating a per-thread instance when accessed by multiple threads
        /// </summary>
        /// <typeparam name="T">The type of object to provide thread-safe access to</typeparam>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            /// <summary>
            /// A static field in a generic class has one slot per closed type per thread, shared by
            /// every provider of that T. The provider object itself holds no state, so two
            /// ThreadSafeObjectProvider&lt;MyComputer&gt; instances return the same object on a
            /// given thread.
            /// </summary>
            [ThreadStatic]
            private static T m_ThreadStaticValue;

            internal T GetInstance
            {
                [DebuggerHidden]
                get
                {
                    // An empty slot, as on any thread's first read, gets a new T. The field is
                    // private and no code here clears it, so the object stays cached for as long
                    // as its thread lives.
                    if (m_ThreadStaticValue == null)
                    {
                        m_ThreadStaticValue = new T();
                    }

                    return m_ThreadStaticValue;
                }
            }

            [DebuggerHidden]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider()
            {
            }
        }
    }
    
}
