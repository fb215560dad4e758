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
        internal static System.Drawing.Bitmap Logo => (System.Drawing.Bitmap)ResourceManager.GetObject("Logo");
        internal static System.Drawing.Bitmap pv_intro => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_intro");
        internal static System.Drawing.Bitmap pv_intro_select => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_intro_select");
        internal static System.Drawing.Bitmap pv_create_usb => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_create_usb");
        internal static System.Drawing.Bitmap pv_create_usb_select => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_create_usb_select");
        internal static System.Drawing.Bitmap pv_release_usb => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_release_usb");
        internal static System.Drawing.Bitmap pv_release_usb_select => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_release_usb_select");
        internal static System.Drawing.Bitmap pv_log_green => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_log_green");
        internal static System.Drawing.Bitmap pv_log_green_select => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_log_green_select");
        internal static System.Drawing.Bitmap pv_change_password => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_change_password");
        internal static System.Drawing.Bitmap pv_change_password_select => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_change_password_select");
        internal static System.Drawing.Bitmap pv_option => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_option");
        internal static System.Drawing.Bitmap pv_option_select => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_option_select");
        internal static System.Drawing.Bitmap pv_purchase => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_purchase");
        internal static System.Drawing.Bitmap pv_purchase_select => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_purchase_select");
        internal static System.Drawing.Bitmap pv_exit => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_exit");
        internal static System.Drawing.Bitmap pv_exit_select => (System.Drawing.Bitmap)ResourceManager.GetObject("pv_exit_select");
        internal static System.Drawing.Bitmap Checked => (System.Drawing.Bitmap)ResourceManager.GetObject("Checked");
        internal static System.Drawing.Bitmap expired => (System.Drawing.Bitmap)ResourceManager.GetObject("expired");
        internal static System.Drawing.Bitmap Release_Finished => (System.Drawing.Bitmap)ResourceManager.GetObject("Release_Finished");
        internal static System.Drawing.Bitmap Release_Request => (System.Drawing.Bitmap)ResourceManager.GetObject("Release_Request");
        internal static System.Drawing.Bitmap SecureUSB_Genuine => (System.Drawing.Bitmap)ResourceManager.GetObject("SecureUSB_Genuine");
        internal static System.Drawing.Bitmap SecureUSB_Evaluation => (System.Drawing.Bitmap)ResourceManager.GetObject("SecureUSB_Evaluation");
        internal static System.Drawing.Bitmap SecureUSB_Discard => (System.Drawing.Bitmap)ResourceManager.GetObject("SecureUSB_Discard");
        internal static System.Drawing.Bitmap back_click => (System.Drawing.Bitmap)ResourceManager.GetObject("back_click");
        internal static System.Drawing.Bitmap sep_line => (System.Drawing.Bitmap)ResourceManager.GetObject("sep_line");
    }
}
