using System;
using System.Windows.Forms;

namespace FaceDesignMaster09
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for the clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FDM_Form());
        }
    }
}
