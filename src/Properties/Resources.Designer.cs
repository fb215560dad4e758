// The program's images and icons, read from the embedded Resources.resx.
namespace FolderProtect.Properties
{
    internal class Resources
    {
        static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("FolderProtect.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Icon SecureUSB => (System.Drawing.Icon)ResourceManager.GetObject("SecureUSB");
    }
}
