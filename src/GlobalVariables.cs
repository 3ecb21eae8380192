/*
 * Application-wide settings are held as public static fields with default values; any code can
 * overwrite them, and every later reader sees the change.
 */
using System.Windows.Forms;
using MSTSCLib;

namespace mivaria
{
    public static class GlobalVariables
    {
        public static bool checkForUpdateAtStart = true;
        public static bool pinMenuAtStart = false;
        public static string xmlConfigurationFile = "mivaria.xml";

        public static string updateServerAddress = "http://project-site.example";
        public static string websiteURL = "http://project-site.example";
        public static int menuWidth = 200;
        public static int defaultRdpPort = 3389;
        /// <summary>
        /// Each flag is a distinct power of two, so the sum equals a bitwise OR, and a flag is
        /// removed by subtracting its value.
        /// </summary>
        public static int defaultRdpOption = 105; // 1 + 8 + 32 + 64: audio, keyboard, clipboard, drives
        public static bool rememberWindowState = false;
        public static int xmlConfigurationVersion = 1;
        public static string backgroundImagePath = string.Empty;
        public static bool debugMode = false;
        public static string debugLogFile = "mivaria.log";
    }
}
