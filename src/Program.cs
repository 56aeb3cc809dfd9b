using System;
using System.Windows.Forms;

namespace SolbeLio
{
    internal static class Program
    {
        /// <summary>
        /// Shows the login first; the main window opens only when it returns OK.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (FormLogin formLogin = new FormLogin() { IsAllowFackPassword = true })
            {
                if (formLogin.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new FormNateonBizMemoKeeper());
        }
    }
}
