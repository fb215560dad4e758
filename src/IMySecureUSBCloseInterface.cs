// What the pipe server may ask of the main window: to close because the program is being uninstalled.
namespace FolderProtect
{
    public interface IMySecureUSBCloseInterface
    {
        /// <summary>
        /// Called on the pipe server's thread; the window closes itself on its own thread.
        /// </summary>
        void CloseByUninstall();
    }
}
