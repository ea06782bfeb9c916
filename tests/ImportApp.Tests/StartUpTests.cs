using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ImportApp.Global_Classes;
using ImportApp.Properties;
using Xunit;

namespace ImportApp.Tests
{
    /// <summary>
    /// The start-up tests. Run (scripts/test.sh) with the runner's "-appdomains denied":
    /// in the AppDomain xunit makes otherwise,
    /// Assembly.GetEntryAssembly() is null and runStartUpTests fails before its checks.
    /// </summary>
    public class StartUpTests
    {
        [Fact]
        public void RunStartUpTests_PassesWithDatabaseAndGhostscript_AndFailsWithAMessageWithoutGhostscript()
        {
            Assert.True(StartUpScript.runStartUpTests());

            string gs = Settings.Default.GhostScriptExeName;
            Settings.Default.GhostScriptExeName = "gs-fehlt";
            bool shown = false;
            // The failure is shown in a message box, which is closed here as a user would.
            new Thread(() =>
            {
                for (int i = 0; i < 100 && !shown; i++, Thread.Sleep(100))
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                        box.Invoke((MethodInvoker)(() => { shown = true; box.Close(); }));
            }) { IsBackground = true }.Start();
            try
            {
                Assert.False(StartUpScript.runStartUpTests());
                Assert.True(shown);
            }
            finally
            {
                Settings.Default.GhostScriptExeName = gs;
            }
        }
    }
}
