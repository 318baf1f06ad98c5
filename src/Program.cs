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
        static void Main()
        {          
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmChooseOption());
        }     
    }  
}
