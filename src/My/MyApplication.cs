/*
 * Main passes the command-line arguments to the shared application object, whose constructor sets
 * the startup options and whose OnCreateMainForm supplies Form1 when the framework asks for it.
 */
namespace 倒计时提醒.My
{
    // The application object that MyProject.Application hands out: it starts the program and makes Form1 its main form.
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        [global::System.STAThread()]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        internal static void Main(string[] args)
        {
            MyProject.Application.Run(args);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public MyApplication()
            : base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
        {
            // Each launch runs its own copy, so a second start opens a second window.
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            // The process ends when Form1 closes, even if other forms are still open.
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm()
        {
            this.MainForm = MyProject.Forms.Form1;
        }
    }
}
