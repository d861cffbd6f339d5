/*
 * Adds or removes a per-user Windows Run registry value named after the product, so the executable
 * launches at logon. Removing a value that is absent raises no error.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace LorleRa
{
    class StartUp
    {
        public static void setstartup(bool enable)
        {
            using (RegistryKey rkApp = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true))
            {
                if (enable)
                    rkApp.SetValue(Application.ProductName, Application.ExecutablePath);
                else
                    rkApp.DeleteValue(Application.ProductName, false);
            }
        }

    }
}
