using System.Collections.Generic;
using System.Windows.Forms;
using S2_PackagingTool.Constructors;
using System.Runtime.CompilerServices;
using System.Management;

namespace S2_PackagingTool
{
    static class GlobalStatic
    {
        /*##################
         DEBUG-RELEASE VARS
        ###################*/
        public static bool DebugMode = false;
        public static bool AppUpToDate = false;

        /*################
        AUTOMATED MODE
        ################*/

        public static bool automationMode = false;

        /*################
        APPX REMOVAL
        #################*/

        public static List<Appx> appxList = new List<Appx>();
        public static List<string> appxAppStringList = new List<string>
        {
                "Microsoft.ZuneVideo", "Microsoft.Getstarted", "Microsoft.SkypeApp", "Microsoft.People", "Microsoft.ScreenSketch", "Microsoft.OneConnect",
                "Microsoft.ZuneMusic", "Microsoft.YourPhone", "Microsoft.StorePurchaseApp", "Microsoft.XboxIdentityProvider", "Microsoft.XboxApp", "microsoft.windowscommunicationsapps",
                "Microsoft.MSPaint", "Microsoft.Windows.Photos", "Microsoft.WindowsStore", "Microsoft.BingWeather", "Microsoft.WindowsFeedbackHub", "Microsoft.WindowsAlarms",
                "Microsoft.WindowsMaps", "Microsoft.XboxGameOverlay", "Microsoft.MixedReality.Portal", "Microsoft.MicrosoftStickyNotes", "Microsoft.Microsoft3DViewer", "Microsoft.WindowsCalculator",
                "Microsoft.MicrosoftOfficeHub", "Microsoft.Office.OneNote", "Microsoft.GetHelp", "Microsoft.MicrosoftSolitaireCollection", "Microsoft.WindowsCamera", "Microsoft.DesktopAppInstaller",
                "Microsoft.WindowsSoundRecorder", "Microsoft.XboxGamingOverlay", "Microsoft.BingNews", "Microsoft.Wallet", "Microsoft.BingFinance", "Microsoft.BingSports", "Microsoft.Todos",
                "Microsoft.Whiteboard", "Microsoft.3DBuilder", "Microsoft.Print3D", "Microsoft.NetworkSpeedTest", "Microsoft.Office.Sway", "Microsoft.OfficeLens", "Microsoft.Xbox.TCUI",
                "Microsoft.RemoteDesktop"
        };

        /*################
            GPO SETTINGS
        ################*/

        public static bool disableGPOSettings = false;

        public static List<GPO_Settings> gpoSettingsList = new List<GPO_Settings>();

        public static List<string> gpoSettingsStringList = new List<string>
        {
                "disable_inventory_collector"
        };

        /*********************
        DISABLE MISC SERVICES
        **********************/

        public static bool disableMiscSvcSelectAll = false;
        public static bool disableMiscSvcSettings = false;

        public static List<Misc_Services> miscSvcList = new List<Misc_Services>();
        public static Dictionary<string, string> miscServicesToDisable = new Dictionary<string, string>()
        {
                { "Microsoft Edge Elevation Service", "MicrosoftEdgeElevationService" },
                { "Microsoft Edge Update Service 1", "edgeupdate" },
                { "Microsoft Edge Update Service 2", "edgeupdatem" },
                { "BITS", "bits" },
                { "Xbox Accessory Management Service", "XboxGipSvc" },
                { "Xbox Live Auth Manager", "XblAuthManager" },
                { "Xbox Live Game Save", "XblGameSave" },
                { "Xbox Live Networking Service", "XboxNetApiSvc" },
                { "Time Broker", "TimeBrokerSvc" },
                { "Remote Desktop Configuration", "SessionEnv" },
                { "Windows Insider Service", "wisvc" },
                { "Downloaded Maps Manager", "MapsBroker" },
                { "Connected User Experiences and Telemetry", "DiagTrack" },
                { "Retail Demo Service", "RetailDemo" },
                { "Windows Media Player Network Sharing Service", "WMPNetworkSvc" },
                { "Fax", "Fax" },
                { "Windows Error Reporting Service", "WerSvc" },
                { "Windows Image Acquisition (WIA)", "stisvc" },
                { "Windows Mobile Hotspot Service", "icssvc" },
                { "Internet Connection Sharing (ICS)", "SharedAccess" },
                { "Geolocation Service", "lfsvc" },
                { "Client License Service (ClipSVC)", "ClipSvc" },
                { "Windows Time", "W32Time" },
                { "Program Compatibility Assistant Service", "PcaSvc" },
                { "AppX Deployment Service (AppXSVC)", "AppXSvc" }
        };
    }
}
