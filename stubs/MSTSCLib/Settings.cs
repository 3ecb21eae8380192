// Stand-in for the Remote Desktop ActiveX control: the settings objects that the control hands
// out. They only hold what they are given; AxMsRdpClient7 reads them when it connects and paints.
namespace MSTSCLib
{
    public class AdvancedSettings
    {
        public int RDPPort { get; set; }
        public bool SmartSizing { get; set; }
        public int BitmapPersistence { get; set; }
        public int allowBackgroundInput { get; set; }
        public int overallConnectionTimeout { get; set; }
        public int PerformanceFlags { get; set; }
        public int AudioRedirectionMode { get; set; }
        public bool RedirectClipboard { get; set; }
        public bool RedirectDrives { get; set; }
        public bool RedirectPrinters { get; set; }
        public bool RedirectSmartCards { get; set; }
        public bool RedirectPorts { get; set; }
        public bool ConnectToServerConsole { get; set; }
        public bool ConnectToAdministerServer { get; set; }
        public string ClearTextPassword { get; set; }
    }

    public class SecuredSettings
    {
        public int KeyboardHookMode { get; set; }
        public int AudioRedirectionMode { get; set; }
    }
}
