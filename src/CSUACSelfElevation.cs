// Tells whether the user and the process have administrator rights, and the platform's bitness.
using System;
using System.Security.Principal;

namespace CSUACSelfElevation
{
    public class Main
    {
        public bool IsUserInAdminGroup()
        {
            return IsRunAsAdmin();
        }

        public bool IsRunAsAdmin()
        {
            WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        public bool Is64BitOperatingSystem()
        {
            return Environment.Is64BitOperatingSystem;
        }

        public bool Is64BitApplication()
        {
            return Environment.Is64BitProcess;
        }
    }
}
