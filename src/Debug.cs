/*
 * Appends timestamped lines to the debug log file when debug mode is on, opening the file in
 * append mode for each message.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace mivaria
{
    public static class Debug
    {
        public static void WriteToLog(string message)
        {
            try
            {
                if (GlobalVariables.debugMode)
                {
                    StreamWriter writer = new StreamWriter(GlobalVariables.debugLogFile, true);
                    writer.WriteLine("[" + DateTime.Now + "] " + message);
                    writer.Close();
                }
            }
            catch (Exception)
            {
                // Any failure to open or write the file is reported in a message box, so the error
                // does not propagate to the caller.
                MessageBox.Show("Failed to write debug info to file, message was " + message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
        }
    }
}
