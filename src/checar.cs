/*
 * Shows the first entry of a SelectRM's errors in an error box and returns true when there is one,
 * false for an empty array.
 */
using System.Windows.Forms;

namespace RenriRa
{
    class Checar
    {
        internal static bool Error_Query(clsGlobal.SelectRM MyVerific)
        {
            if (MyVerific.errors.Length > 0)
            {
                MessageBox.Show("\nError : " + MyVerific.errors[0], "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same check, with comentario shown above the error text.
        /// </summary>
        internal static bool Error_Query(clsGlobal.SelectRM MyVerific, string comentario)
        {
            if (MyVerific.errors.Length > 0)
            {
                MessageBox.Show(comentario + "\nError : " + MyVerific.errors[0], "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            return false;
        }
    }
}
