/*
 * Settings panel with one labelled text box per MySQL field, stacked 32 pixels apart. Init copies
 * a MysqlConfig into the boxes, and SaveConfig builds a new MysqlConfig from them. The caller
 * therefore calls Init before showing the panel and SaveConfig to read the edits back.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace AdwordRelated.ExportComponent.MysqlExport
{
    /// <summary>
    /// MySQL 连接与数据表设置
    /// </summary>
    internal class MysqlConfigControl : UserControl
    {
        private readonly TextBoxX serverTextBoxX = new TextBoxX();
        private readonly TextBoxX portTextBoxX = new TextBoxX();
        private readonly TextBoxX dataBaseTextBoxX = new TextBoxX();
        private readonly TextBoxX userTextBoxX = new TextBoxX();
        /// <summary>
        /// Masks the password as it is typed.
        /// </summary>
        private readonly TextBoxX passTextBoxX = new TextBoxX { UseSystemPasswordChar = true };
        private readonly TextBoxX dataTableTextBoxX = new TextBoxX();

        public MysqlConfigControl()
        {
            var rows = new[]
            {
                new { Text = "服务器：", Box = serverTextBoxX },
                new { Text = "端口：", Box = portTextBoxX },
                new { Text = "数据库：", Box = dataBaseTextBoxX },
                new { Text = "用户名：", Box = userTextBoxX },
                new { Text = "密码：", Box = passTextBoxX },
                new { Text = "数据表：", Box = dataTableTextBoxX },
            };
            // Row i sits at y = 12 + 32i; the sixth row, i = 5, lands at 172 and ends at 195,
            // inside the 244-pixel height.
            for (var i = 0; i < rows.Length; i++)
            {
                Controls.Add(new LabelX { Text = rows[i].Text, Location = new Point(12, 12 + i * 32), Size = new Size(90, 23) });
                rows[i].Box.Location = new Point(108, 12 + i * 32);
                rows[i].Box.Size = new Size(250, 23);
                Controls.Add(rows[i].Box);
            }
            Size = new Size(411, 244);
        }

        public void Init(MysqlConfig config)
        {
            serverTextBoxX.Text = config.Server;
            portTextBoxX.Text = config.Port;
            dataBaseTextBoxX.Text = config.DataBase;
            userTextBoxX.Text = config.User;
            passTextBoxX.Text = config.Pass;
            dataTableTextBoxX.Text = config.DataTable;
        }

        public MysqlConfig SaveConfig()
        {
            // Every field except the password is trimmed, so spaces inside or around a password
            // are kept. Each call returns a new object and leaves the one given to Init unchanged.
            return new MysqlConfig
            {
                Server = serverTextBoxX.Text.Trim(),
                Port = portTextBoxX.Text.Trim(),
                DataBase = dataBaseTextBoxX.Text.Trim(),
                User = userTextBoxX.Text.Trim(),
                Pass = passTextBoxX.Text,
                DataTable = dataTableTextBoxX.Text.Trim()
            };
        }
    }
}
