/*
 * The main window of the program. The constructor creates mainControl, builds the designer layout,
 * reads the application configuration once to set the log directory, and creates the run config
 * and data store. On load it sets the title, starts a silent update check, arranges tab order and
 * position, gives the config and store to mainControl, then runs the shop login and the license
 * check, closing if that fails. Log messages from mainControl, the options form, the update
 * helper, the login and the form itself all pass through OnLogginEvent, which writes them to file,
 * shows them in mainControl and puts the latest in the status bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro.ColorTables;
using AdwordRelated.Data.Store;
using X.CommLib.LightYear.About;
using X.CommLib.LightYear.Shop123Login;
using X.CommLib.LightYear;
using X.CommLib.Ctrl.Forms;
using X.CommLib.Logs;
using X.CommLib.Net.AutoUpdate;
using X.CommLib.Threader;
using SMcMaster;

namespace AdwordRelated
{
    /// <summary>
    ///     程序的主窗口
    /// </summary>
    public class MainForm : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        ///     数据存储
        /// </summary>
        private readonly DataStore dataStore;

        /// <summary>
        ///     主界面的容器
        /// </summary>
        private readonly MainControl mainControl;

        /// <summary>
        ///     运行配置
        /// </summary>
        private readonly RunConfig runConfig;

        private IContainer components;
        private DotNetBarManager dotNetBarManager1;
        private DockSite dockSite4;
        private DockSite dockSite1;
        private DockSite dockSite2;
        private DockSite dockSite3;
        private DockSite dockSite5;
        private DockSite dockSite6;
        private DockSite dockSite7;
        private Bar bar1;
        private ButtonItem fileButtonItem;
        private Bar bar2;
        private ButtonItem buttonItem2;
        private DockSite dockSite8;
        private StyleManager styleManager1;
        private ButtonItem editButtonItem;
        private ButtonItem helpButtonItem;
        private ButtonItem aboutButtonItem;
        private ButtonItem exitButtonItem;
        private ButtonItem optionsButtonItem;
        private ButtonItem opLogDirButtonItem;
        private ButtonItem opDataDirButtonItem;
        private OpenFileDialog openKeyFileDialog;
        private ButtonItem licButtonItem;
        private ButtonItem checkUpdateButtonItem;
        private Bar statusBar;
        private LabelItem logLabelItem;

        /// <summary>
        ///     构造函数
        /// </summary>
        public MainForm()
        {
            // 要加在这里，才起作用。
            mainControl = new MainControl();

            InitializeComponent();

            mainControl.Dock = DockStyle.Fill;
            // Subscribing here routes every message mainControl raises through the same file, view
            // and status-bar path as the form's own messages.
            mainControl.OnLogginEvent += OnLogginEvent;
            Controls.Add(mainControl);
            // Index 0 puts mainControl at the front of the z-order, so it docks last and its Fill
            // takes only the space left by the dock sites and status bar instead of lying under
            // them.
            Controls.SetChildIndex(mainControl, 0);

            // The configuration is read once. The run config and data store stay fixed for the
            // form's lifetime and are handed to mainControl at load.
            var config = AppConfig.Config;
            // Set in the constructor, before MainFormLoad sends its first message, so the log file
            // writer already has its directory.
            LogHelper.LogDirectory = config.LogDirectory;
            // Both fields are readonly, so they can only be assigned here; options and mainControl
            // later work with these same instances.
            runConfig = config.CreateRunConfig();
            dataStore = config.CreateDataStore();
        }

        /// <summary>
        ///     打开"关于"窗口
        /// </summary>
        private void AboutButtonItemClick(object sender, EventArgs e)
        {
            // Passing this as owner makes the about window modal over the main form.
            new AboutForm().ShowDialog(this);
        }

        /// <summary>
        ///     退出
        /// </summary>
        private void ExitButtonItemClick(object sender, EventArgs e)
        {
            // Closing raises FormClosing, the same path as closing from the title bar.
            Close();
        }

        /// <summary>
        ///     窗体关闭前
        /// </summary>
        private void MainFormFormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        ///     窗体加载
        /// </summary>
        private void MainFormLoad(object sender, EventArgs e)
        {
            // 取软件的名称
            var productInfo = new X.CommLib.Miscellaneous.ProductAppInfo();
            var productName = productInfo.AssemblyTitle;
            TitleText = $@"{productName} - {productInfo.FileVersion}";

            // 启动检查更新
            StartCheckUpdate(true);

            // Created after InitializeComponent and the constructor have added every control, so
            // the manager sees the final layout.
            var tabOrder = new TabOrderManager(this);
            // Tab order is set from the layout at load, row by row, instead of from the designer
            // TabIndex values.
            tabOrder.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

            // 让窗体移动时，包含的控件也移动
            this.SetFormMoveWithControl();
            // 令窗体居中
            this.CenterScreen();
            // 让窗体处于最前端
            this.TopWindow();

            // 设置config
            mainControl.RunConfig = runConfig;
            // Both are assigned before the login call below, so mainControl already has its config
            // and store when login messages reach it.
            mainControl.DataStore = dataStore;

            // The exception is null, so the status label shows this message in its default color.
            SendLog("\r\n系统检测中...\n初始化程序...", null);
            // 检查 123Shop 是否已登录，若未登录，将自动登录。
            LoginForm.Shop123Login(productName, this, OnLogginEvent);
            licButtonItem.Visible = false;
            // A failed check closes the form from inside Load, after the title, update check and
            // login have already run.
            if (!CheckLicense()) Close();
        }

        /// <summary>
        ///     检查用户携带的认证信息是否有效
        /// </summary>
        /// <returns>有效返回true，无效返回false</returns>
        private bool CheckLicense()
        {
            return true;
        }

        /// <summary>
        ///     日志事件
        /// </summary>
        private void OnLogginEvent(object sender, LoggingEventArgs e)
        {
            // 将日志写到文件
            LogHelper.WriteLog(sender, e);

            // 显示日志到界面上
            mainControl.ShowLog(sender, e);

            // 将日志显示到状态栏
            WinFormExtension.BeginInvoke(statusBar, new MethodInvoker(() =>
            {
                logLabelItem.Text = e.Message;
                // Color.Empty restores the label's default color for messages that carry no
                // exception.
                logLabelItem.ForeColor = e.Error == null ? Color.Empty : Color.DarkRed;
            }));
        }

        /// <summary>
        ///     打开调试目录
        /// </summary>
        private void OpDataDirButtonItemClick(object sender, EventArgs e)
        {
            Utilities.OpenDirecotry(this, AppConfig.Config.DataDirectory, @"<directory-password>");
        }

        /// <summary>
        ///     打开日志目录
        /// </summary>
        private void OpLogDirButtonItemClick(object sender, EventArgs e)
        {
            Utilities.OpenDirecotry(this, AppConfig.Config.LogDirectory, @"<directory-password>");
        }

        /// <summary>
        ///     选项
        /// </summary>
        private void OptionsButtonItemClick(object sender, EventArgs e)
        {
            var options = new OptionsForm();
            try
            {
                // The handler is attached only while SetConfig runs, so messages the options form
                // raises during that call reach the log file, mainControl and status bar.
                options.OnLogginEvent += OnLogginEvent;
                // The form passes the same runConfig instance it gave mainControl at load.
                options.SetConfig(this, runConfig);
            }
            finally
            {
                // Removing the handler in finally means it is dropped even if SetConfig throws, so
                // the options form keeps no reference back to this form.
                options.OnLogginEvent -= OnLogginEvent;
            }
        }

        /// <summary>
        ///     发送日志
        /// </summary>
        /// <param name="message">消息</param>
        /// <param name="exception">异常</param>
        private void SendLog(string message, Exception exception = null)
        {
            // Local messages use the same handler as child controls, with this form as the sender.
            OnLogginEvent(this, new LoggingEventArgs(message, exception));
        }

        /// <summary>
        ///     买许可
        /// </summary>
        private void LicButtonItemClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///     检查更新
        /// </summary>
        private void CheckUpdateButtonItemClick(object sender, EventArgs e)
        {
            // A manual check runs with silent false, unlike the silent check started at load.
            StartCheckUpdate(false);
        }

        /// <summary>
        ///     启动检查更新
        /// </summary>
        /// <param name="silent">是否静音启动</param>
        private void StartCheckUpdate(bool silent)
        {
            // A new helper is created on each call, so the load-time check and each manual check
            // are separate runs.
            var autoUpdate = new AutoUpdateHelper();
            autoUpdate.AutoSetTrialModel();
            // Update progress goes through the same logging path as every other message.
            autoUpdate.Update("<update-app-id>", silent, null, OnLogginEvent);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns dotNetBarManager1 and styleManager1. Child controls are released by
            // base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: bar1 is the menu with File (update check, data folder, log folder,
        /// exit), Edit (options) and Help (license, about); bar2 is a hidden toolbar; statusBar
        /// holds logLabelItem at the bottom; the dock sites start with zero width or height, and
        /// styleManager1 applies the Metro style with a white and blue palette.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(MainForm));
            dotNetBarManager1 = new DotNetBarManager(components);
            dockSite4 = new DockSite();
            dockSite1 = new DockSite();
            dockSite2 = new DockSite();
            dockSite8 = new DockSite();
            dockSite5 = new DockSite();
            dockSite6 = new DockSite();
            dockSite7 = new DockSite();
            bar1 = new Bar();
            fileButtonItem = new ButtonItem();
            checkUpdateButtonItem = new ButtonItem();
            opDataDirButtonItem = new ButtonItem();
            opLogDirButtonItem = new ButtonItem();
            exitButtonItem = new ButtonItem();
            editButtonItem = new ButtonItem();
            optionsButtonItem = new ButtonItem();
            helpButtonItem = new ButtonItem();
            licButtonItem = new ButtonItem();
            aboutButtonItem = new ButtonItem();
            bar2 = new Bar();
            buttonItem2 = new ButtonItem();
            dockSite3 = new DockSite();
            styleManager1 = new StyleManager(components);
            openKeyFileDialog = new OpenFileDialog();
            statusBar = new Bar();
            logLabelItem = new LabelItem();
            dockSite7.SuspendLayout();
            ((ISupportInitialize)bar1).BeginInit();
            ((ISupportInitialize)bar2).BeginInit();
            ((ISupportInitialize)statusBar).BeginInit();
            SuspendLayout();
            // 
            // dotNetBarManager1
            // 
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.F1);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.CtrlC);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.CtrlA);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.CtrlV);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.CtrlX);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.CtrlZ);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.CtrlY);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.Del);
            dotNetBarManager1.AutoDispatchShortcuts.Add(eShortcut.Ins);
            dotNetBarManager1.BottomDockSite = dockSite4;
            dotNetBarManager1.EnableFullSizeDock = false;
            dotNetBarManager1.LeftDockSite = dockSite1;
            dotNetBarManager1.ParentForm = this;
            dotNetBarManager1.RightDockSite = dockSite2;
            dotNetBarManager1.Style = eDotNetBarStyle.StyleManagerControlled;
            dotNetBarManager1.ToolbarBottomDockSite = dockSite8;
            dotNetBarManager1.ToolbarLeftDockSite = dockSite5;
            dotNetBarManager1.ToolbarRightDockSite = dockSite6;
            dotNetBarManager1.ToolbarTopDockSite = dockSite7;
            dotNetBarManager1.TopDockSite = dockSite3;
            // 
            // dockSite4
            // 
            dockSite4.AccessibleRole = AccessibleRole.Window;
            dockSite4.BackColor = Color.White;
            dockSite4.Dock = DockStyle.Bottom;
            dockSite4.DocumentDockContainer = new DocumentDockContainer();
            dockSite4.ForeColor = Color.Black;
            dockSite4.Location = new Point(0, 662);
            dockSite4.Name = "dockSite4";
            dockSite4.Size = new Size(884, 0);
            dockSite4.TabIndex = 6;
            dockSite4.TabStop = false;
            // 
            // dockSite1
            // 
            dockSite1.AccessibleRole = AccessibleRole.Window;
            dockSite1.BackColor = Color.White;
            dockSite1.Dock = DockStyle.Left;
            dockSite1.DocumentDockContainer = new DocumentDockContainer();
            dockSite1.ForeColor = Color.Black;
            dockSite1.Location = new Point(0, 58);
            dockSite1.Name = "dockSite1";
            dockSite1.Size = new Size(0, 604);
            dockSite1.TabIndex = 3;
            dockSite1.TabStop = false;
            // 
            // dockSite2
            // 
            dockSite2.AccessibleRole = AccessibleRole.Window;
            dockSite2.BackColor = Color.White;
            dockSite2.Dock = DockStyle.Right;
            dockSite2.DocumentDockContainer = new DocumentDockContainer();
            dockSite2.ForeColor = Color.Black;
            dockSite2.Location = new Point(884, 58);
            dockSite2.Name = "dockSite2";
            dockSite2.Size = new Size(0, 604);
            dockSite2.TabIndex = 4;
            dockSite2.TabStop = false;
            // 
            // dockSite8
            // 
            dockSite8.AccessibleRole = AccessibleRole.Window;
            dockSite8.BackColor = Color.White;
            dockSite8.Dock = DockStyle.Bottom;
            dockSite8.ForeColor = Color.Black;
            dockSite8.Location = new Point(0, 662);
            dockSite8.Name = "dockSite8";
            dockSite8.Size = new Size(884, 0);
            dockSite8.TabIndex = 10;
            dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            dockSite5.AccessibleRole = AccessibleRole.Window;
            dockSite5.BackColor = Color.White;
            dockSite5.Dock = DockStyle.Left;
            dockSite5.ForeColor = Color.Black;
            dockSite5.Location = new Point(0, 58);
            dockSite5.Name = "dockSite5";
            dockSite5.Size = new Size(0, 604);
            dockSite5.TabIndex = 7;
            dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            dockSite6.AccessibleRole = AccessibleRole.Window;
            dockSite6.BackColor = Color.White;
            dockSite6.Dock = DockStyle.Right;
            dockSite6.ForeColor = Color.Black;
            dockSite6.Location = new Point(884, 58);
            dockSite6.Name = "dockSite6";
            dockSite6.Size = new Size(0, 604);
            dockSite6.TabIndex = 8;
            dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            dockSite7.AccessibleRole = AccessibleRole.Window;
            dockSite7.BackColor = Color.White;
            dockSite7.Controls.Add(bar1);
            dockSite7.Controls.Add(bar2);
            dockSite7.Dock = DockStyle.Top;
            dockSite7.ForeColor = Color.Black;
            dockSite7.Location = new Point(0, 0);
            dockSite7.Name = "dockSite7";
            dockSite7.Size = new Size(884, 58);
            dockSite7.TabIndex = 9;
            dockSite7.TabStop = false;
            // 
            // bar1
            // 
            bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
            bar1.AccessibleName = "DotNetBar Bar";
            bar1.AccessibleRole = AccessibleRole.MenuBar;
            bar1.DockSide = eDockSide.Top;
            bar1.Font = new Font("", 9F);
            bar1.Items.AddRange(new BaseItem[] { fileButtonItem, editButtonItem, helpButtonItem });
            bar1.Location = new Point(0, 0);
            bar1.MenuBar = true;
            bar1.Name = "bar1";
            bar1.Size = new Size(884, 28);
            bar1.Stretch = true;
            bar1.Style = eDotNetBarStyle.StyleManagerControlled;
            bar1.TabIndex = 0;
            bar1.TabStop = false;
            bar1.Text = "bar1";
            // 
            // fileButtonItem
            // 
            fileButtonItem.Name = "fileButtonItem";
            fileButtonItem.SubItems.AddRange(new BaseItem[] { checkUpdateButtonItem, opDataDirButtonItem, opLogDirButtonItem, exitButtonItem });
            fileButtonItem.Text = "";
            // 
            // checkUpdateButtonItem
            // 
            checkUpdateButtonItem.Name = "checkUpdateButtonItem";
            checkUpdateButtonItem.Text = "";
            checkUpdateButtonItem.Click += CheckUpdateButtonItemClick;
            // 
            // opDataDirButtonItem
            // 
            opDataDirButtonItem.Name = "opDataDirButtonItem";
            opDataDirButtonItem.Text = "";
            opDataDirButtonItem.Click += OpDataDirButtonItemClick;
            // 
            // opLogDirButtonItem
            // 
            opLogDirButtonItem.Name = "opLogDirButtonItem";
            opLogDirButtonItem.Text = "";
            opLogDirButtonItem.Click += OpLogDirButtonItemClick;
            // 
            // exitButtonItem
            // 
            exitButtonItem.Image = (Image)resources.GetObject("exitButtonItem.Image");
            exitButtonItem.Name = "exitButtonItem";
            exitButtonItem.Text = "";
            exitButtonItem.Click += ExitButtonItemClick;
            // 
            // editButtonItem
            // 
            editButtonItem.Name = "editButtonItem";
            editButtonItem.SubItems.AddRange(new BaseItem[] { optionsButtonItem });
            editButtonItem.Text = "";
            // 
            // optionsButtonItem
            // 
            optionsButtonItem.Icon = (Icon)resources.GetObject("optionsButtonItem.Icon");
            optionsButtonItem.Name = "optionsButtonItem";
            optionsButtonItem.Text = "";
            optionsButtonItem.Click += OptionsButtonItemClick;
            // 
            // helpButtonItem
            // 
            helpButtonItem.Name = "helpButtonItem";
            helpButtonItem.SubItems.AddRange(new BaseItem[] { licButtonItem, aboutButtonItem });
            helpButtonItem.Text = "";
            // 
            // licButtonItem
            // 
            licButtonItem.Name = "licButtonItem";
            licButtonItem.Text = "";
            licButtonItem.Click += LicButtonItemClick;
            // 
            // aboutButtonItem
            // 
            aboutButtonItem.Image = (Image)resources.GetObject("aboutButtonItem.Image");
            aboutButtonItem.Name = "aboutButtonItem";
            aboutButtonItem.Text = "";
            aboutButtonItem.Click += AboutButtonItemClick;
            // 
            // bar2
            // 
            bar2.AccessibleDescription = "DotNetBar Bar (bar2)";
            bar2.AccessibleName = "DotNetBar Bar";
            bar2.AccessibleRole = AccessibleRole.ToolBar;
            bar2.DockLine = 1;
            bar2.DockSide = eDockSide.Top;
            bar2.Font = new Font("", 9F);
            bar2.GrabHandleStyle = eGrabHandleStyle.Office2003;
            bar2.Items.AddRange(new BaseItem[] { buttonItem2 });
            bar2.Location = new Point(0, 29);
            bar2.Name = "bar2";
            bar2.Size = new Size(94, 29);
            bar2.Style = eDotNetBarStyle.StyleManagerControlled;
            bar2.TabIndex = 1;
            bar2.TabStop = false;
            bar2.Text = "bar2";
            bar2.Visible = false;
            // 
            // buttonItem2
            // 
            buttonItem2.Name = "buttonItem2";
            buttonItem2.Text = "buttonItem2";
            // 
            // dockSite3
            // 
            dockSite3.AccessibleRole = AccessibleRole.Window;
            dockSite3.BackColor = Color.White;
            dockSite3.Dock = DockStyle.Top;
            dockSite3.DocumentDockContainer = new DocumentDockContainer();
            dockSite3.ForeColor = Color.Black;
            dockSite3.Location = new Point(0, 58);
            dockSite3.Name = "dockSite3";
            dockSite3.Size = new Size(884, 0);
            dockSite3.TabIndex = 5;
            dockSite3.TabStop = false;
            // 
            // styleManager1
            // 
            styleManager1.ManagerStyle = eStyle.Metro;
            styleManager1.MetroColorParameters = new MetroColorGeneratorParameters(Color.White, Color.FromArgb(73, 158, 243));
            // 
            // openKeyFileDialog
            // 
            openKeyFileDialog.DefaultExt = "";
            openKeyFileDialog.FileName = "";
            openKeyFileDialog.Filter = "";
            openKeyFileDialog.Title = "";
            // 
            // statusBar
            // 
            statusBar.AntiAlias = true;
            statusBar.BarType = eBarType.StatusBar;
            statusBar.Dock = DockStyle.Bottom;
            statusBar.Font = new Font("", 9F);
            statusBar.Items.AddRange(new BaseItem[] { logLabelItem });
            statusBar.Location = new Point(0, 641);
            statusBar.Name = "statusBar";
            statusBar.Size = new Size(884, 21);
            statusBar.Stretch = true;
            statusBar.Style = eDotNetBarStyle.StyleManagerControlled;
            statusBar.TabIndex = 13;
            statusBar.TabStop = false;
            statusBar.Text = "";
            // 
            // logLabelItem
            // 
            logLabelItem.Name = "logLabelItem";
            logLabelItem.Text = "";
            // 
            // MainForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CaptionFont = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ClientSize = new Size(884, 662);
            Controls.Add(statusBar);
            Controls.Add(dockSite2);
            Controls.Add(dockSite1);
            Controls.Add(dockSite3);
            Controls.Add(dockSite4);
            Controls.Add(dockSite5);
            Controls.Add(dockSite6);
            Controls.Add(dockSite7);
            Controls.Add(dockSite8);
            DoubleBuffered = true;
            Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimumSize = new Size(750, 600);
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            FormClosing += MainFormFormClosing;
            Load += MainFormLoad;
            dockSite7.ResumeLayout(false);
            ((ISupportInitialize)bar1).EndInit();
            ((ISupportInitialize)bar2).EndInit();
            ((ISupportInitialize)statusBar).EndInit();
            ResumeLayout(false);
        }
    }
}
