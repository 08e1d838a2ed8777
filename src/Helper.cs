/*
 * Locates files beside the executable: the SQLite database used by DBHelper and SGP4Helper, and
 * the external programs started by Run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SGP4Tester
{
    class Helper
    {

        /// <summary>
        /// The database file sits beside the executable, as LookAngles.db in StartupPath.
        /// </summary>
        public static string GetConnectionString()
        {
            string conn = string.Format(@"Data Source={0};" , Path.Combine(Application.StartupPath, "LookAngles.db"));
            return conn;

        }

        /// <summary>
        /// 'e.g.\Post-processing\PostProc
        /// </summary>
        /// <param name="exeFilename"></param>
        /// <param name="handler"></param>
        public static void Run(string exeFilename,  EventHandler handler)
        {
            #region Run PostProcess.exe
            try
            {
                Process p = new Process();
                p.Exited += handler;
                // The program name is resolved against the startup folder.
                p.StartInfo.FileName = Path.Combine(Application.StartupPath, exeFilename); 
              
                // Without this setting the Exited handler is never raised; Run returns right after
                // Start and does not wait for the process.
                p.EnableRaisingEvents = true;

                p.Start();
              
            }
            catch (Exception)
            {
                throw;
            }

            #endregion
        }
    }
}
