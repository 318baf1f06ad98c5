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
            Application.Run(new frmChooseOption());
        }     
    }  
}
