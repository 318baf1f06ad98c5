using System;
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
            // Under Mono, Application.Exit called from a screen shown inside another dialog ends
            // only the inner message loops, so the main loop ends here once every form is closed.
            ApplicationContext context = new ApplicationContext(new frmChooseOption());
            EventHandler endWhenAllClosed = delegate
            {
                if (Application.OpenForms.Count == 0)
                {
                    context.MainForm = null;
                    Application.ExitThread();
                }
            };
            Application.Idle += endWhenAllClosed;
            Application.Run(context);
            Application.Idle -= endWhenAllClosed;
        }     
    }  
}
