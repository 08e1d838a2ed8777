using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SGP4Tester
{
    class Helper
    {

        /// <summary>
        /// The database file sits beside the executable, in the form "{StartupPath}LookAngles.db".
        /// </summary>
        public static string GetConnectionString()
        {
            string conn = string.Format(@"Data Source={0}LookAngles.db;" , Application.StartupPath);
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
                p.Exited += new EventHandler(handler);
                p.StartInfo.FileName = Application.StartupPath + exeFilename; 
              
                p.EnableRaisingEvents = true;
                
                Stopwatch sw = new Stopwatch();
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
