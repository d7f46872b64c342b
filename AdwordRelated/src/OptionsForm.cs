/*
 * Dialog for editing the AdWords credentials held in RunConfig. SetConfig fills the four boxes
 * from the config and shows the form modally. Only on OK does it write the trimmed values back and
 * save the config, so Cancel leaves the config untouched. Login uses the entered client id, secret
 * and developer token to get a refresh token and puts it in its box. Clear drops the cached token
 * for that client and empties the box. Neither button changes RunConfig until OK is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AdwordRelated.Core.API;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using X.CommLib.Ctrl.Forms;
using X.CommLib.Logs;

namespace AdwordRelated
{
    /// <summary>
    ///     选项：AdWords 的凭据
    /// </summary>
    public class OptionsForm : MetroForm, IWorkLoggingInterface
    {
        private readonly TextBoxX developerTokenTextBoxX = new TextBoxX();
        private readonly TextBoxX clientIdTextBoxX = new TextBoxX();
        private readonly TextBoxX clientSecretTextBoxX = new TextBoxX();
        private readonly TextBoxX refreshTokenTextBoxX = new TextBoxX();
        private readonly ButtonX loginButtonX = new ButtonX { Text = "登 录", Location = new Point(312, 140), Size = new Size(75, 25) };
        private readonly ButtonX clearTokenButtonX = new ButtonX { Text = "清 除", Location = new Point(393, 140), Size = new Size(75, 25) };
        private readonly ButtonX okButtonX = new ButtonX { Text = "确 定", Location = new Point(312, 180), Size = new Size(75, 25), DialogResult = DialogResult.OK };
        private readonly ButtonX cancelButtonX = new ButtonX { Text = "取 消", Location = new Point(393, 180), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };

        public OptionsForm()
        {
            var rows = new[]
            {
                new { Text = "Developer Token：", Box = developerTokenTextBoxX },
                new { Text = "Client Id：", Box = clientIdTextBoxX },
                new { Text = "Client Secret：", Box = clientSecretTextBoxX },
                new { Text = "Refresh Token：", Box = refreshTokenTextBoxX },
            };
            // Rows stack at y = 12 + 32i, so the fourth, i = 3, sits at 108, above the buttons at
            // 140.
            for (var i = 0; i < rows.Length; i++)
            {
                Controls.Add(new LabelX { Text = rows[i].Text, Location = new Point(12, 12 + i * 32), Size = new Size(130, 23) });
                rows[i].Box.Location = new Point(148, 12 + i * 32);
                rows[i].Box.Size = new Size(320, 23);
                Controls.Add(rows[i].Box);
            }
            loginButtonX.Click += LoginButtonXClick;
            clearTokenButtonX.Click += ClearTokenButtonXClick;
            Controls.AddRange(new Control[] { loginButtonX, clearTokenButtonX, okButtonX, cancelButtonX });
            AcceptButton = okButtonX;
            CancelButton = cancelButtonX;
            ClientSize = new Size(480, 217);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            TitleText = "选项";
        }

        public event LoggingEventHandler OnLogginEvent;

        /// <summary>
        ///     显示对话框，确定后保存到运行配置及其文件
        /// </summary>
        public void SetConfig(IWin32Window owner, RunConfig runConfig)
        {
            developerTokenTextBoxX.Text = runConfig.DeveloperToken;
            clientIdTextBoxX.Text = runConfig.ClientId;
            clientSecretTextBoxX.Text = runConfig.ClientSecret;
            refreshTokenTextBoxX.Text = runConfig.RefreshToken;
            // Any result other than OK, including closing the window, returns without changing
            // runConfig.
            if (ShowDialog(owner) != DialogResult.OK)
            {
                return;
            }
            // Trimming removes spaces and line ends around pasted values before they are saved.
            runConfig.DeveloperToken = developerTokenTextBoxX.Text.Trim();
            runConfig.ClientId = clientIdTextBoxX.Text.Trim();
            runConfig.ClientSecret = clientSecretTextBoxX.Text.Trim();
            runConfig.RefreshToken = refreshTokenTextBoxX.Text.Trim();
            runConfig.Save();
            SendLog("选项已保存");
        }

        private void LoginButtonXClick(object sender, EventArgs e)
        {
            try
            {
                // The refresh token comes back in credential.Token. A failure is logged with its
                // exception and shown in an error box, and the refresh token box keeps its text.
                var credential = AdwordsHelper.Login(clientIdTextBoxX.Text.Trim(), clientSecretTextBoxX.Text.Trim(), developerTokenTextBoxX.Text.Trim());
                refreshTokenTextBoxX.Text = credential.Token.RefreshToken;
                SendLog("登录成功，已取得 Refresh Token");
            }
            catch (Exception exception)
            {
                const string message = "登录失败";
                SendLog(message, exception);
                MessageBoxHelper.ShowError(this, message, message, exception);
            }
        }

        private void ClearTokenButtonXClick(object sender, EventArgs e)
        {
            // Uses the client id and secret as currently typed, which may differ from those saved.
            AdwordsHelper.ClearTokenCache(clientIdTextBoxX.Text.Trim(), clientSecretTextBoxX.Text.Trim());
            refreshTokenTextBoxX.Text = string.Empty;
            SendLog("登录信息已清除");
        }

        private void SendLog(string message, Exception exception = null)
        {
            // Raised only when a listener is attached; otherwise the message goes nowhere.
            OnLogginEvent?.Invoke(this, new LoggingEventArgs(message, exception));
        }
    }
}
