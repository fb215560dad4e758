// Records of the vendor server's secure-USB lists, and the volume part of a device-change message.
using System.Runtime.InteropServices;

namespace SecureUSB.SecureUSBDef
{
    /// <summary>
    /// One stick of sp_ListSecureUSBInfo (the View Log list).
    /// </summary>
    public class GetListUSBType
    {
        public string UniqueNo, USBName, AdminPassword, GuestPassword;
        public int IsUseInternet, IsExpired, IsDestroy, IsTempDisable, IsUseExpireDate, IsUseExpireCount, ExpireCount, UsedCount;
        public int ReleaseAfterExpired, IsReceiveLog, IsUseIdleTime, IdleTime, IsUseLogonCount, LogonCount;
        public long ExpireDate_UnixTime, CreateDate_UnixTime, ReleaseDate_UnixTime;
    }

    /// <summary>
    /// One stick as sp_ListSecureUSBInfo_OneRecord answers it (the detail view).
    /// </summary>
    public class GetListUSB_DetailType
    {
        public string USBName, AdminPassword, GuestPassword;
        public int IsUseInternet, IsUseExpireDate, ExpireRemainDay, IsUseExpireCount, ExpireCount, ExpireRemainCount;
        public int IsReleaseAfterExpired, IsReceiveLog, IsUseIdleTime, IdleTime, IsUseLogonCount, LogonCount;
        public int IsExpired, IsDestroy, IsTempDisable, IsGenuine, ReleaseCode;
        public long ExpireDate_UnixTime, CreateDate_UnixTime, ReleaseDate_UnixTime;
    }

    /// <summary>
    /// One event of a stick's history (sp_ListSecureUSBDetailInfo).
    /// </summary>
    public class GetListUSB_HistoryType
    {
        public long TransDate_UnixTime;
        public int StatusCode, SubCode;
        public string ComputerName, UserName, Country, Region, City, Zip, Latitude, Longitude;
    }

    /// <summary>
    /// DEV_BROADCAST_VOLUME of WM_DEVICECHANGE (dbt.h).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DEV_BROADCAST_VOLUME
    {
        public int dbcv_size;
        public int dbcv_devicetype;
        public int dbcv_reserved;
        public int dbcv_unitmask;
        public short dbcv_flags;
    }
}
