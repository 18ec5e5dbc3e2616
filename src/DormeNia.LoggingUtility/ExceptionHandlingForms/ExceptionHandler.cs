using System;
using System.Windows.Forms;

namespace DormeNia.LoggingUtility.ExceptionHandlingForms
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows the exception's message to the user.
        /// </summary>
        public static void Show(Exception exception)
        {
            MessageBox.Show(exception.Message, exception.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
