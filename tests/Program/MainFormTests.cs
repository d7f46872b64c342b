/*
 * Opens the real main window and runs the first File menu command. It checks that the command's
 * update-check message reaches the status bar, the log list on the main control and the newest log
 * file. It then closes the window through the fourth File menu item.
 */
namespace AdwordRelated.Tests.Program
{
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using Xunit;

    public class MainFormTests
    {
        [Fact]
        public void MainWindowStartsLogsAndExitsFromTheMenu()
        {
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            Assert.StartsWith("AdwordRelated - ", form.TitleText);
            var menu = form.Controls.OfType<DockSite>().SelectMany(site => site.Controls.OfType<Bar>()).First();
            var fileMenu = (ToolStripMenuItem)((MenuStrip)menu).Items[0];
            fileMenu.DropDownItems[0].PerformClick();
            Application.DoEvents();
            var statusBar = form.Controls.OfType<Bar>().Single(bar => bar.BarType == eBarType.StatusBar);
            Assert.Contains("update check", ((MenuStrip)statusBar).Items[0].Text);
            var log = form.Controls.OfType<MainControl>().Single().Controls.OfType<ListBox>().Single();
            Assert.Contains(log.Items.Cast<string>(), line => line.Contains("update check"));
            // The log file checked is the one whose path sorts last. Unlike the other tests, this
            // one uses the shared AppConfig.Config instead of a Fixture folder.
            Assert.Contains("update check", File.ReadAllText(Directory.GetFiles(AppConfig.Config.LogDirectory).Max()));

            fileMenu.DropDownItems[3].PerformClick();
            Application.DoEvents();
            Assert.True(form.IsDisposed);
        }
    }
}
