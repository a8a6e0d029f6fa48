using System;
using Microsoft.Win32;

namespace Utility.ModifyRegistry
{
    /// <summary>
    /// Utility to modify Registry 
    /// </summary>
    public class ModifyRegistry
    {
        #region Variable Declaration

        /// <summary>
        /// All Fatal Erroe will be logged here.
        /// if path is not set then error will not be logged.
        /// </summary>
        public string FullLogFileName { get; set; }

        /// <summary>
        /// If CreateSubKey is true then createsubkey is checked in CreateSubKey Method
        /// if createsubkey is true then registry key is created automatically.
        /// </summary>
        public bool CreateSubKey { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ModifyRegistry()
        {
            // An empty path means LogFatal writes nothing, so errors from Write and DeleteKey are
            // silently swallowed until a log path is set.
            FullLogFileName = string.Empty;
            // CreateSubKey is set but never read in this class; Write and DeleteKey always call
            // Registry.CreateSubKey regardless of it.
            CreateSubKey = true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Write Data corresponds to keyname
        /// </summary>
        /// <param name="KeyName">Name of the Key</param>
        /// <param name="Value">Data for Key</param>
        public void Write(string KeyName, object Value)
        {
            // Any registry failure, such as access denied, is caught here and only logged, so
            // callers cannot tell whether the value was stored.
            try
            {
                // Setting
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("Software\\Sales management system");
                // I have to use CreateSubKey 
                // (create or open it if already exits), 
                // 'cause OpenSubKey open a subKey as read-only

                rk.SetValue(KeyName, Value);
            }
            catch (Exception ex)
            {
                // Logging only happens when FullLogFileName is non-empty; otherwise the exception
                // is dropped.
                LogFatal(ex);
            }
        }

        /// <summary>
        /// Read data for corresponding keyname
        /// </summary>
        /// <param name="KeyName">Key Name</param>
        /// <returns>Data for Key</returns>
        public string Read(string KeyName)
        {
            // Opening the registry key
            RegistryKey rk = Registry.CurrentUser;

            // Open a subKey as read-only
            RegistryKey sk1 = rk.OpenSubKey("Software\\Sales management system");

            // If the RegistrySubKey doesn't exist -> (null)
            return sk1 == null ? null : (string)sk1.GetValue(KeyName);
        }

        /// <summary>
        /// delete Key.
        /// </summary>
        /// <param name="KeyName">Key Name</param>
        public void DeleteKey(string KeyName)
        {
            // DeleteKey opens the key with CreateSubKey, so deleting from a missing key first
            // creates the empty key.
            try
            {
                // Setting
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("Software\\Sales management system");
                // I have to use CreateSubKey 
                // (create or open it if already exits), 
                // 'cause OpenSubKey open a subKey as read-only

                if (rk != null)
                {
                    // DeleteValue throws when the value name does not exist; that exception is
                    // caught below and only logged.
                    rk.DeleteValue(KeyName);
                }
            }
            catch (Exception ex)
            {
                LogFatal(ex);
            }
        }

        /// <summary>
        /// Logging errors.
        /// </summary>
        /// <param name="ex">Exception to be logged</param>
        private void LogFatal(Exception ex)
        {
            // The append itself is outside any try, so an unwritable log path makes LogFatal throw
            // out of the catch block of its caller.
            if (!string.IsNullOrEmpty(FullLogFileName))
            {
                // Each entry is timestamp, stack trace, message, then a separator line, so several
                // failures stay readable in one file.
                System.IO.File.AppendAllText(FullLogFileName, DateTime.Now.ToString() + " " + ex.StackTrace + " AuditFormFlag : " + ex.Message + "\r\n====================\r\n");
            }
        }

        #endregion
    }
}
