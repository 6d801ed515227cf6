/*
 * Gives the project default objects that are created on first use: the computer, application,
 * user, forms and web-services containers are each reached through a static property of MyProject
 * that asks a ThreadSafeObjectProvider for the calling thread's instance. The forms container,
 * MyForms, keeps one field per form class. Its getters pass that field to Create__Instance__ and
 * store the result back, and its setters accept only null, which disposes the form and clears the
 * field so the next read starts over. MyWebServices follows the same create-on-read and
 * clear-on-set pattern but never disposes anything. Each provider keeps its value in a
 * thread-static field, so no instance is shared between threads.
 */
#pragma warning disable 1591

namespace swftopdf.My {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal sealed partial class MyProject {
        
        /// <summary>
        /// Each provider hands out one object per thread. Code running on a worker thread therefore
        /// gets a different MyComputer, MyApplication, User, MyForms or MyWebServices than code on
        /// the thread that first used them.
        /// </summary>
        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
        
        private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();
        
        private static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
        
        private static ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();

        private static readonly ThreadSafeObjectProvider<MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<MyWebServices>();
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static MyComputer Computer {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                // The instance is built on the first read on a given thread, and later reads on
                // that thread return the same object.
                return m_ComputerObjectProvider.GetInstance;
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static MyApplication Application {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_AppObjectProvider.GetInstance;
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_UserObjectProvider.GetInstance;
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static MyProject.MyForms Forms {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                // MyForms is per thread, so a form reached through Forms on one thread is never
                // the form another thread sees through the same property.
                return m_MyFormsObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static MyProject.MyWebServices WebServices {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }
        
        /// <summary>
        /// My.Forms is a special container that allows accessing Windows Forms by their default instance name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed partial class MyForms {
            
            /// <summary>
            /// Because the field is ThreadStatic, each thread has its own table. With no
            /// initializer, it starts as null on every thread.
            /// </summary>
            [global::System.ThreadStatic()]
            private static global::System.Collections.Hashtable m_FormBeingCreated;
            
            /// <summary>
            /// Holds the current About form or null. Reading the field directly skips the
            /// Create__Instance__ call that the About property makes.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public About m_About;
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public Form1 m_Form1;

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public ImageEdit m_ImageEdit;

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public Ment m_Ment;

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public NetRegister m_NetRegister;

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public s_生成大小 m_s_生成大小;

            /// <summary>
            /// Disposes the form first and then resets the caller's field through ref, so the field
            /// is never left pointing at a disposed form and the next property read sees null.
            /// There is no null check here. The setters reach this method only when the value is
            /// null and differs from the field, which means the field itself is non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form {
                instance.Dispose();
                instance = default(T);
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyForms() {
                InitializeInstance(this);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                // GetObjectValue gives a boxed copy when o is a boxed value type and leaves
                // references unchanged. Object.Equals then compares identity, so two MyForms are
                // equal only when they are the same object.
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode() {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new global::System.Type GetType() {
                return typeof(MyForms);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString() {
                return base.ToString();
            }

            public About About {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get {
                    // The field is passed to Create__Instance__ and the result is written back.
                    // Whatever that call returns becomes the cached form for later reads on this
                    // MyForms.
                    m_About = Create__Instance__(m_About);
                    return m_About;
                }
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                set {
                    // Assigning the form already held, or null when the field is already null,
                    // does nothing. Any other non-null form is rejected with an ArgumentException
                    // whose message comes from GetString. Only null gets past these checks. For
                    // example, Forms.About = null disposes the held About form and clears m_About,
                    // and the next read of About passes null to Create__Instance__.
                    if (ReferenceEquals(value, m_About)) {
                        return;
                    }
                    if (value != null) {
                        throw new global::System.ArgumentException((string)GetString(9326));
                    }
                    this.Dispose__Instance__(ref m_About);
                }
            }

            /// <summary>
            /// Reads and writes follow the same rules as About: the getter caches the result of
            /// Create__Instance__, and the setter accepts only the held form or null.
            /// </summary>
            public Form1 Form1 {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get {
                    m_Form1 = Create__Instance__(m_Form1);
                    return m_Form1;
                }
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                set {
                    if (ReferenceEquals(value, m_Form1)) {
                        return;
                    }
                    if (value != null) {
                        throw new global::System.ArgumentException((string)GetString(9326));
                    }
                    this.Dispose__Instance__(ref m_Form1);
                }
            }

            /// <summary>
            /// Uses the same cache-on-read and dispose-on-null rules as About, applied to
            /// m_ImageEdit.
            /// </summary>
            public ImageEdit ImageEdit {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get {
                    m_ImageEdit = Create__Instance__(m_ImageEdit);
                    return m_ImageEdit;
                }
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                set {
                    if (ReferenceEquals(value, m_ImageEdit)) {
                        return;
                    }
                    if (value != null) {
                        throw new global::System.ArgumentException((string)GetString(9326));
                    }
                    this.Dispose__Instance__(ref m_ImageEdit);
                }
            }

            /// <summary>
            /// Uses the same cache-on-read and dispose-on-null rules as About, applied to m_Ment.
            /// </summary>
            public Ment Ment {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get {
                    m_Ment = Create__Instance__(m_Ment);
                    return m_Ment;
                }
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                set {
                    if (ReferenceEquals(value, m_Ment)) {
                        return;
                    }
                    if (value != null) {
                        throw new global::System.ArgumentException((string)GetString(9326));
                    }
                    this.Dispose__Instance__(ref m_Ment);
                }
            }

            /// <summary>
            /// Uses the same cache-on-read and dispose-on-null rules as About, applied to
            /// m_NetRegister.
            /// </summary>
            public NetRegister NetRegister {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get {
                    m_NetRegister = Create__Instance__(m_NetRegister);
                    return m_NetRegister;
                }
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                set {
                    if (ReferenceEquals(value, m_NetRegister)) {
                        return;
                    }
                    if (value != null) {
                        throw new global::System.ArgumentException((string)GetString(9326));
                    }
                    this.Dispose__Instance__(ref m_NetRegister);
                }
            }

            /// <summary>
            /// Uses the same cache-on-read and dispose-on-null rules as About, applied to m_s_生成大小.
            /// </summary>
            public s_生成大小 s_生成大小 {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get {
                    m_s_生成大小 = Create__Instance__(m_s_生成大小);
                    return m_s_生成大小;
                }
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                set {
                    if (ReferenceEquals(value, m_s_生成大小)) {
                        return;
                    }
                    if (value != null) {
                        throw new global::System.ArgumentException((string)GetString(9326));
                    }
                    this.Dispose__Instance__(ref m_s_生成大小);
                }
            }

            /// <summary>
            /// Forwards id to btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA and returns its
            /// result unchanged as object. The setters above cast that result to string to build
            /// the exception message.
            /// </summary>
            internal static object GetString(int id) {
                return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
            }
        }

        /// <summary>
        /// My.WebServices is a special container that allows accessing Web services by their default instance name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed partial class MyWebServices {

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public override bool Equals(object o) {
                // Uses the same identity-based equality as MyForms.Equals, with GetObjectValue
                // applied before comparing.
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public override int GetHashCode() {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            internal new global::System.Type GetType() {
                // Hides Object.GetType and returns typeof(MyWebServices). Since the class is
                // sealed, this is the runtime type.
                return typeof(MyWebServices);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public override string ToString() {
                return base.ToString();
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T instance) where T : new() {
                T object_instance;
                if (ReferenceEquals(instance, null)) {
                    object_instance = new T();
                } else {
                    object_instance = instance;
                }
                return object_instance;
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private void Dispose__Instance__<T>(ref T instance) {
                instance = default(T);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public MyWebServices() {
                InitializeInstance(this);
            }
        }

        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new() {

            /// <summary>
            /// The field is static inside a generic class, so there is one slot per T per thread.
            /// Every ThreadSafeObjectProvider&lt;T&gt; with the same T shares this value on a given
            /// thread. Because of ThreadStatic, each new thread starts with the default value,
            /// which is null for reference types.
            /// </summary>
            [global::System.ThreadStatic()]
            private static T m_ThreadStaticValue;

            internal T GetInstance {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get {
                    // The check and the creation run without a lock, which is not needed because
                    // only the current thread can reach its own slot. For example, the first read
                    // on thread A creates an object and a second read on A returns that same
                    // object. A first read on thread B then creates a separate one.
                    if (ReferenceEquals(m_ThreadStaticValue, null)) {
                        m_ThreadStaticValue = new T();
                    }
                    return m_ThreadStaticValue;
                }
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider() {
            }
        }
    }
}

#pragma warning restore 1591
