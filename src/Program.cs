using System;
using System.Reflection;
using System.Windows.Forms;

namespace Marine_Script_Proj
{
    static class Program
    {        
        /// <summary>
        /// Windows Forms and the COM terminal objects need a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {          
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Module1.Main(args);
            Application.Idle += EndLoopsLeftByExit;
            Application.Run(new frmChooseOption());
            Application.Idle -= EndLoopsLeftByExit;
        }

        /// <summary>
        /// Under Mono, Application.Exit called from a screen opened inside other dialogs ends only
        /// the two innermost message loops; each outer loop waits for a quit message addressed to
        /// its disposed form, which is dropped. Once every form is closed, the waiting loop is
        /// given a live stand-in form to end with.
        /// </summary>
        static void EndLoopsLeftByExit(object sender, EventArgs e)
        {
            Type thread = typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic);
            if (Application.OpenForms.Count == 0 && thread != null)
            {
                object current = thread.GetProperty("Current", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null, null);
                ApplicationContext loop = (ApplicationContext)thread.GetProperty("Context", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(current, null);
                Form standIn = new Form();
                IntPtr window = standIn.Handle; // creates its window
                loop.MainForm = standIn;
                loop.ExitThread();
            }
        }
    }  
}
