using System;
using System.Windows.Forms;

namespace Marine_Script_Proj
{
    public class ExceptionHandler
    {
        public ExceptionHandler() { }

        ~ExceptionHandler(){}

        public virtual void Dispose()
        {}

        /// <summary>
        /// Shows an error message for an exception and exits the application.
        /// </summary>
        /// <param name="objExp">The thrown exception</param>
        /// <param name="strSourceClass">The original source where the exception occurred at</param>
        /// <param name="strSourceMethod">The method name where the exception occurred at</param>
        /// <param name="blnLog">Not used</param>
        /// <param name="blnSeverity">Not used</param>
        /// <param name="strETRMessage">A message shown instead of the exception details when not empty</param>
        public static void HandleException(Exception objExp, string strSourceClass, string strSourceMethod, bool blnLog, bool blnSeverity, string strETRMessage)
        {
            // A null message differs from "", so it takes this branch. Only an empty message
            // builds the detailed text, and that needs a non-null objExp.
            if (strETRMessage != "")
                MessageBox.Show(strETRMessage, "Marine Script");
            else
                MessageBox.Show("An exception occurred while processing the script. \n Class Name: " + strSourceClass + "\n Function: " + strSourceMethod + "\n Error message: " + objExp.Message, "Marine Script");
            // Reached only after the modal box is closed. Exit returns here, so the caller's code
            // after this call still runs.
            Application.Exit();
        }


    }
}
