// Stand-in for the maker's X.CommLib WinForms helpers and its LightYear dialogs. The update check
// and the shop sign-in are plain stand-ins for the maker's servers: they only log.
namespace X.CommLib.Ctrl.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public static class FormExtension
    {
        public static void TopWindow(this Form form)
        {
            form.BringToFront();
            form.Activate();
        }

        public static void CenterScreen(this Form form)
        {
            var area = Screen.FromControl(form).WorkingArea;
            form.Location = new Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
        }

        /// <summary>The form's owned windows move with it.</summary>
        public static void SetFormMoveWithControl(this Form form)
        {
            var last = form.Location;
            form.Move += (sender, e) =>
            {
                var offset = new Size(form.Location.X - last.X, form.Location.Y - last.Y);
                last = form.Location;
                foreach (var owned in form.OwnedForms)
                {
                    owned.Location += offset;
                }
            };
        }
    }

    public static class MessageBoxHelper
    {
        public static void ShowError(IWin32Window owner, string message, string caption, Exception exception = null)
        {
            var text = exception == null ? message : message + Environment.NewLine + Environment.NewLine + exception.Message;
            MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    public static class WinFormExtension
    {
        public static IAsyncResult BeginInvoke(this Control control, Delegate method)
        {
            return control.IsHandleCreated ? control.BeginInvoke(method) : null;
        }
    }
}

namespace X.CommLib.LightYear
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using X.CommLib.Ctrl.Forms;

    public static class Utilities
    {
        /// <summary>Asks for the password; when it matches, creates the folder if needed and opens it.</summary>
        public static void OpenDirecotry(IWin32Window owner, string directory, string password)
        {
            try
            {
                using (var form = new Form { Text = directory, Width = 360, Height = 120, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
                {
                    var box = new TextBox { Left = 10, Top = 12, Width = 240, UseSystemPasswordChar = true };
                    var ok = new Button { Left = 260, Top = 10, Text = "OK", DialogResult = DialogResult.OK };
                    form.Controls.AddRange(new Control[] { box, ok });
                    form.AcceptButton = ok;
                    if (form.ShowDialog(owner) != DialogResult.OK || box.Text != password)
                    {
                        return;
                    }
                }
                Directory.CreateDirectory(directory);
                Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : "explorer.exe", "\"" + directory + "\"");
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ShowError(owner, directory, directory, exception);
            }
        }
    }
}

namespace X.CommLib.LightYear.About
{
    using System.Drawing;
    using System.Windows.Forms;
    using X.CommLib.Miscellaneous;

    /// <summary>The program's title and version.</summary>
    public class AboutForm : Form
    {
        public AboutForm()
        {
            var info = new ProductAppInfo();
            Text = info.AssemblyTitle;
            ClientSize = new Size(320, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(230, 75) };
            Controls.Add(new Label { Text = info.AssemblyTitle + "\r\n" + info.FileVersion, Location = new Point(15, 15), Size = new Size(290, 50) });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}

namespace X.CommLib.LightYear.Shop123Login
{
    using System.Windows.Forms;
    using X.CommLib.Logs;

    public static class LoginForm
    {
        /// <summary>Stand-in for the shop sign-in: no shop server here, so it only logs.</summary>
        public static void Shop123Login(string productName, IWin32Window owner, LoggingEventHandler logging)
        {
            logging?.Invoke(typeof(LoginForm), new LoggingEventArgs(productName + ": shop sign-in is a stand-in here; nothing was signed in"));
        }
    }
}

namespace X.CommLib.Net.AutoUpdate
{
    using System.Windows.Forms;
    using X.CommLib.Logs;

    /// <summary>Stand-in for the update server client: no update server here, so it only logs.</summary>
    public class AutoUpdateHelper
    {
        public void AutoSetTrialModel()
        {
        }

        public void Update(string appId, bool silent, IWin32Window owner, LoggingEventHandler logging)
        {
            logging?.Invoke(this, new LoggingEventArgs("update check is a stand-in here; no update server was asked"));
        }
    }
}
