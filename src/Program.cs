/*
 * Runs the main form's message loop on a single-threaded apartment thread.
 */
namespace SGP4Tester;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.Run(new frmMain());
    }
}
