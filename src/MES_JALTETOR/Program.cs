using System;
using System.Windows.Forms;

namespace MES_JALTETOR
{
    static class Program
    {
        /// <summary>
        /// Runs the mixing-roller station screen. The working folder must hold Config.ini and
        /// JaltetorFiles.ini, since Global.szHomeDir is "".
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MES_JALTETOR_A003());
        }
    }
}
