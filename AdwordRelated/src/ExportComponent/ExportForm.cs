/*
 * A four-page wizard that lets the user pick one data exporter, configure it, run it against
 * DataStore and read a report. Load builds one radio-style check box per exporter with the
 * instance in its Tag. Next on the type page stores the checked one in DataExporter, which every
 * later page reads. The settings page gives it RunConfig, calls Init and hosts its Control, and
 * Next there calls SaveConfig. The exporting page runs ImportData on a pool thread and passes
 * progress and the report back to the UI through Invoke, while each failure is logged, shown, and
 * cancels or reverses the page change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AdwordRelated.Common.Data;
using AdwordRelated.Common.ExportComponent;
using AdwordRelated.ExportComponent.CsvExport;
using AdwordRelated.ExportComponent.MysqlExport;
using AdwordRelated.ExportComponent.SqliteExport;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using X.CommLib.Ctrl.Forms;
using X.CommLib.Logs;
using X.CommLib.Threader;

namespace AdwordRelated.ExportComponent
{
    /// <summary>
    /// Windows form, du lieu export.
    /// </summary>
    public class ExportForm : MetroForm, IWorkLoggingInterface
    {
        public ExportForm()
        {
            // Builds the four pages in flow order and wires the page handlers; the exporter list
            // is filled later, on Load.
            InitializeComponent();
        }

        /// <summary>
        /// Export data.
        /// </summary>
        public IDataExporter DataExporter { get; set; }

        /// <summary>
        /// Cau hinh sau export.
        /// </summary>
        public IConfig RunConfig { get; set; }

        /// <summary>
        /// Du lieu.
        /// </summary>
        public IItemDataStore DataStore { get; set; }

        /// <see cref="IWorkLoggingInterface.OnLogginEvent"/>
        public event LoggingEventHandler OnLogginEvent;

        /// <summary>
        /// Fills the type page before the form is first shown, so each form instance gets its own
        /// new exporter objects.
        /// </summary>
        private void ExportFormLoad(object sender, EventArgs e)
        {
            InitExportTypes();
            this.TopWindow();
        }

        /// <summary>
        /// Khoi tao cac kieu export.
        /// </summary>
        private void InitExportTypes()
        {
            // The order here is the order shown on screen, and the first entry becomes the
            // preselected choice.
            IDataExporter[] exporters = new IDataExporter[]
            {
                new FullDetailCsvDataExporter(),
                new KeyWordDetailCsvDataExporter(),
                new KeywordCsvDataExporter(),
                new KeyAndOriginwordCsvDataExporter(),
                new SQliteDataExporter(),
                new MysqlDetailExporter(),
                new MysqlDataExporter()
            };

            // This removes the designer's placeholder check boxes before the real exporters are
            // added.
            this.exportTypePanel.Controls.Clear();
            // The Tag is the only link from the chosen box back to its exporter, since every box
            // gets the same Name.
            var controls = Array.ConvertAll(exporters, (exporter) =>
            {
                CheckBoxX checkBox = new CheckBoxX();
                checkBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                checkBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
                checkBox.FocusCuesEnabled = false;
                checkBox.Dock = DockStyle.Top;
                // With seven exporters at a height of 30 each, the docked stack is 210 pixels,
                // which fits the 217-pixel panel.
                checkBox.Size = new Size(386, 30);
                checkBox.Name = "cb";
                checkBox.Text = exporter.Title;
                // Radio style within one panel keeps the choice to a single exporter, so the first
                // checked box found later is the selected one.
                checkBox.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
                toolTip.SetToolTip(checkBox, exporter.Description);
                checkBox.Tag = exporter;
                return checkBox;
            });

            // The first exporter is checked before the reverse, so the list opens with a selection
            // and the Next check normally passes.
            var checkBoxX = controls.FirstOrDefault();
            if (checkBoxX != null)
            {
                checkBoxX.Checked = true;
            }

            // The buttons dock to the top, and the last control added ends up highest, so the
            // array is reversed to show the exporters top to bottom in list order.
            Array.Reverse(controls);
            // OfType<Control> turns the CheckBoxX array into the Control array that AddRange
            // takes.
            this.exportTypePanel.Controls.AddRange(controls.OfType<Control>().ToArray());
        }

        /// <summary>
        /// Stores the chosen exporter for the later pages. Coming back here and choosing again
        /// overwrites DataExporter.
        /// </summary>
        private void ExportTypeWizardPageNextButtonClick(object sender, CancelEventArgs e)
        {
            try
            {
                // OfType skips any panel child that is not a CheckBoxX, and FirstOrDefault gives
                // null when nothing is checked.
                Control control = this.exportTypePanel.Controls.OfType<CheckBoxX>().FirstOrDefault(checkBox => checkBox.Checked);
                if (control == null)
                {
                    throw new ApplicationException("Must checked at least one item");
                }

                // The as cast yields null rather than throwing when a Tag holds something else,
                // which leads to the second error.
                IDataExporter exporter = control.Tag as IDataExporter;
                if (exporter == null)
                {
                    throw new ApplicationException("Can not handle the export instance------");
                }

                DataExporter = exporter;
            }
            catch (Exception exception)
            {
                var message = "Checked exporter failed, plase try again.";
                SendLog(message, exception);

                MessageBoxHelper.ShowError(this, message, message, exception);

                // Cancelling keeps the wizard on the current page.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Raises OnLogginEvent with this form as the sender.
        /// </summary>
        private void SendLog(string message, Exception exception = null)
        {
            // With no subscribers, logging does nothing.
            OnLogginEvent?.Invoke(this, new LoggingEventArgs(message, exception));
        }

        /// <summary>
        /// Runs each time the settings page is about to show, including after a failed export sends
        /// the wizard back. Config and Init are therefore repeated on every visit.
        /// </summary>
        private void ExportConfigWizardPageBeforePageDisplayed(object sender, DevComponents.DotNetBar.WizardCancelPageChangeEventArgs e)
        {
            try
            {
                IDataExporter exporter = DataExporter;
                if(exporter == null)
                {
                    throw new ApplicationException("Please select a exporter correct");
                }

                // Config is assigned before Init, and Control is read only after Init.
                exporter.Config = this.RunConfig;

                exporter.Init();

                var control = exporter.Control;
                control.Dock = DockStyle.Fill;
                // Any control left from an exporter chosen earlier is cleared first, so the panel
                // holds only the current one.
                this.configPanel.Controls.Clear();
                // Dock Fill from above sizes the exporter's control to the whole panel.
                this.configPanel.Controls.Add(control);

                // Replaces the designer's title with the chosen exporter's title.
                e.NewPage.PageTitle = exporter.Title;
            }
            catch (Exception exception)
            {
                var message = "Load configerator failed, plase try again.";
                SendLog(message, exception);

                MessageBoxHelper.ShowError(this, message, message, exception);

                // Cancelling here stops the settings page from being shown at all.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Saves the settings from the hosted control. On failure the wizard stays here, so the
        /// exporting page is reached only after SaveConfig succeeds.
        /// </summary>
        private void ExportConfigWizardPageNextButtonClick(object sender, CancelEventArgs e)
        {
            try
            {
                IDataExporter exporter = DataExporter;
                if (exporter == null)
                {
                    throw new ApplicationException("Please select a exporter correct");
                }

                exporter.SaveConfig();
            }
            catch (Exception exception)
            {
                var message = "Save config failed, plase try again.";
                SendLog(message, exception);

                MessageBoxHelper.ShowError(this, message, message, exception);

                e.Cancel = true;
            }
        }

        /// <summary>
        /// AfterPageDisplayed fires on every display of the page, so each arrival starts a fresh
        /// worker.
        /// </summary>
        private void ExportingWizardPageAfterPageDisplayed(object sender, DevComponents.DotNetBar.WizardPageChangeEventArgs e)
        {
            // The export runs on a pool thread so the wizard stays responsive. The designer
            // disables Back and Next on this page, so only this worker moves the wizard on or
            // back.
            ThreadPool.QueueUserWorkItem(param => BeginExportThread());
        }

        /// <summary>
        /// Runs on a pool thread. On success the wizard moves forward to the report, and on failure
        /// it moves back to the settings page.
        /// </summary>
        private void BeginExportThread()
        {
            // A local copy is kept so the finally block unsubscribes from the same instance that
            // was subscribed.
            IDataExporter exporter = DataExporter;
            try
            {
                if (exporter == null)
                {
                    throw new ApplicationException("Please select a exporter correct");
                }

                // The handler is added for each run and removed in finally, so a retry after
                // NavigateBack does not leave handlers stacked on one exporter.
                exporter.OnProgressChangedEvent += DataExporterOnProgressChangedEvent;

                // ImportData blocks this worker. Progress events raised while it runs reach
                // DataExporterOnProgressChangedEvent, which marshals them itself.
                Report report = exporter.ImportData(DataStore);
                
                // The report text is set before navigating, so the finished page already shows it
                // when it appears.
                UpdateReport(report);

                // This method runs off the UI thread, so navigation goes through Invoke.
                this.Invoke(() => this.mainWizard.NavigateNext());
            }
            catch (Exception exception)
            {
                // The whole failure path runs on the UI thread, because it shows a message box and
                // moves the wizard.
                this.Invoke(() =>
                {
                    var message = "Export data failed, plase try again.";
                    SendLog(message, exception);

                    MessageBoxHelper.ShowError(this, message, message, exception);

                    // Going back to the settings page lets the user change the settings. Showing
                    // the exporting page again starts a new run.
                    this.mainWizard.NavigateBack();
                });
            }
            finally
            {
                // The null check covers the path where the missing exporter threw before anything
                // was subscribed. Finally still runs on that path.
                if (exporter != null)
                {
                    exporter.OnProgressChangedEvent -= DataExporterOnProgressChangedEvent;
                }
            }
        }

        /// <summary>
        /// Builds the label text on the UI thread: a header line, a blank line, then the report's
        /// own text.
        /// </summary>
        private void UpdateReport(Report report)
        {
            this.Invoke(() =>
            {
                var stringBuilder = new System.Text.StringBuilder();
                stringBuilder.AppendLine("Export finished.");
                stringBuilder.AppendLine();

                stringBuilder.AppendLine(report.ToString());

                // Each CRLF is doubled, so "a\r\nb" becomes "a\r\n\r\nb" with a blank line between
                // report lines. Lines split by a bare "\n" stay as they are.
                this.reportLabelX.Text = stringBuilder.ToString().Replace("\r\n", "\r\n\r\n");
            });
        }

        /// <summary>
        /// Scales the exporter's percentage to the bar and sets it on the bar's thread through
        /// Invoke.
        /// </summary>
        private void DataExporterOnProgressChangedEvent(object sender, ProgressChangedEventArgs e)
        {
            this.progressBarX.Invoke(() =>
            {
                // The percentage is scaled to the bar's range. With Maximum 250, 40 gives 100, and
                // Convert.ToInt32 rounds half to even, so 2.5 gives 2.
                var progress = 1.0 * this.progressBarX.Maximum * e.ProgressPercentage / 100;
                this.progressBarX.Value = Convert.ToInt32(progress);
            });
        }

        /// <summary>
        /// Closing the form ends the wizard; the Finish page has no Back or Cancel button.
        /// </summary>
        private void FinishedWizardPageFinishButtonClick(object sender, CancelEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer container, which owns the tool tip, along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportForm));
            this.mainWizard = new DevComponents.DotNetBar.Wizard();
            this.exportTypeWizardPage = new DevComponents.DotNetBar.WizardPage();
            this.exportTypePanel = new System.Windows.Forms.Panel();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.exportConfigWizardPage = new DevComponents.DotNetBar.WizardPage();
            this.configPanel = new System.Windows.Forms.Panel();
            this.exportingWizardPage = new DevComponents.DotNetBar.WizardPage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.progressBarX = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.finishedWizardPage = new DevComponents.DotNetBar.WizardPage();
            this.reportLabelX = new DevComponents.DotNetBar.LabelX();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainWizard.SuspendLayout();
            this.exportTypeWizardPage.SuspendLayout();
            this.exportTypePanel.SuspendLayout();
            this.exportConfigWizardPage.SuspendLayout();
            this.exportingWizardPage.SuspendLayout();
            this.finishedWizardPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainWizard
            // 
            this.mainWizard.BackButtonText = "< Back";
            this.mainWizard.BackColor = System.Drawing.SystemColors.Control;
            this.mainWizard.CancelButtonText = "Cancel";
            this.mainWizard.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainWizard.FinishButtonTabIndex = 3;
            this.mainWizard.FinishButtonText = "Finish";
            this.mainWizard.FooterStyle.BackColor = System.Drawing.SystemColors.Control;
            this.mainWizard.FooterStyle.BackColorGradientAngle = 90;
            this.mainWizard.FooterStyle.BorderBottomWidth = 1;
            this.mainWizard.FooterStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.mainWizard.FooterStyle.BorderLeftWidth = 1;
            this.mainWizard.FooterStyle.BorderRightWidth = 1;
            this.mainWizard.FooterStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.mainWizard.FooterStyle.BorderTopColor = System.Drawing.SystemColors.Control;
            this.mainWizard.FooterStyle.BorderTopWidth = 1;
            this.mainWizard.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mainWizard.FooterStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.mainWizard.FooterStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainWizard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mainWizard.HeaderCaptionFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold);
            this.mainWizard.HeaderDescriptionFont = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainWizard.HeaderDescriptionIndent = 16;
            this.mainWizard.HeaderImage = ((System.Drawing.Image)(resources.GetObject("mainWizard.HeaderImage")));
            this.mainWizard.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mainWizard.HeaderStyle.BackColorGradientAngle = 90;
            this.mainWizard.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Etched;
            this.mainWizard.HeaderStyle.BorderBottomWidth = 1;
            this.mainWizard.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.mainWizard.HeaderStyle.BorderLeftWidth = 1;
            this.mainWizard.HeaderStyle.BorderRightWidth = 1;
            this.mainWizard.HeaderStyle.BorderTopWidth = 1;
            this.mainWizard.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mainWizard.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.mainWizard.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainWizard.HelpButtonVisible = false;
            this.mainWizard.Location = new System.Drawing.Point(0, 0);
            this.mainWizard.Name = "mainWizard";
            this.mainWizard.NextButtonText = "Next >";
            this.mainWizard.Size = new System.Drawing.Size(649, 412);
            this.mainWizard.TabIndex = 0;
            this.mainWizard.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.exportTypeWizardPage,
            this.exportConfigWizardPage,
            this.exportingWizardPage,
            this.finishedWizardPage});
            // 
            // exportTypeWizardPage
            // 
            this.exportTypeWizardPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exportTypeWizardPage.AntiAlias = false;
            this.exportTypeWizardPage.BackColor = System.Drawing.Color.Transparent;
            this.exportTypeWizardPage.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.exportTypeWizardPage.Controls.Add(this.exportTypePanel);
            this.exportTypeWizardPage.Location = new System.Drawing.Point(7, 72);
            this.exportTypeWizardPage.Name = "exportTypeWizardPage";
            this.exportTypeWizardPage.PageDescription = "Select how to export the data";
            this.exportTypeWizardPage.PageTitle = "Export type";
            this.exportTypeWizardPage.Size = new System.Drawing.Size(635, 282);
            this.exportTypeWizardPage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.exportTypeWizardPage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.exportTypeWizardPage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.exportTypeWizardPage.TabIndex = 7;
            this.exportTypeWizardPage.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.ExportTypeWizardPageNextButtonClick);
            // 
            // exportTypePanel
            // 
            this.exportTypePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exportTypePanel.BackColor = System.Drawing.Color.Transparent;
            this.exportTypePanel.Controls.Add(this.checkBoxX3);
            this.exportTypePanel.Controls.Add(this.checkBoxX2);
            this.exportTypePanel.Controls.Add(this.checkBoxX1);
            this.exportTypePanel.Location = new System.Drawing.Point(113, 23);
            this.exportTypePanel.Name = "exportTypePanel";
            this.exportTypePanel.Size = new System.Drawing.Size(386, 217);
            this.exportTypePanel.TabIndex = 0;
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxX3.Location = new System.Drawing.Point(0, 90);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(386, 45);
            this.checkBoxX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX3.TabIndex = 2;
            this.checkBoxX3.Text = "checkBoxX3";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxX2.Location = new System.Drawing.Point(0, 45);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(386, 45);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX2.TabIndex = 1;
            this.checkBoxX2.Text = "checkBoxX2";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxX1.Location = new System.Drawing.Point(0, 0);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(386, 45);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 0;
            this.checkBoxX1.Text = "checkBoxX1";
            // 
            // exportConfigWizardPage
            // 
            this.exportConfigWizardPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exportConfigWizardPage.AntiAlias = false;
            this.exportConfigWizardPage.BackColor = System.Drawing.Color.Transparent;
            this.exportConfigWizardPage.Controls.Add(this.configPanel);
            this.exportConfigWizardPage.Location = new System.Drawing.Point(7, 72);
            this.exportConfigWizardPage.Name = "exportConfigWizardPage";
            this.exportConfigWizardPage.PageDescription = "Export settings";
            this.exportConfigWizardPage.PageTitle = "Export settings";
            this.exportConfigWizardPage.Size = new System.Drawing.Size(635, 282);
            this.exportConfigWizardPage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.exportConfigWizardPage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.exportConfigWizardPage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.exportConfigWizardPage.TabIndex = 8;
            this.exportConfigWizardPage.BeforePageDisplayed += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(this.ExportConfigWizardPageBeforePageDisplayed);
            this.exportConfigWizardPage.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.ExportConfigWizardPageNextButtonClick);
            // 
            // configPanel
            // 
            this.configPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.configPanel.Location = new System.Drawing.Point(71, 3);
            this.configPanel.Name = "configPanel";
            this.configPanel.Size = new System.Drawing.Size(495, 276);
            this.configPanel.TabIndex = 0;
            // 
            // exportingWizardPage
            // 
            this.exportingWizardPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exportingWizardPage.AntiAlias = false;
            this.exportingWizardPage.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
            this.exportingWizardPage.BackColor = System.Drawing.Color.Transparent;
            this.exportingWizardPage.Controls.Add(this.labelX1);
            this.exportingWizardPage.Controls.Add(this.progressBarX);
            this.exportingWizardPage.Location = new System.Drawing.Point(7, 72);
            this.exportingWizardPage.Name = "exportingWizardPage";
            this.exportingWizardPage.NextButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
            this.exportingWizardPage.PageTitle = "Exporting";
            this.exportingWizardPage.Size = new System.Drawing.Size(635, 282);
            this.exportingWizardPage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.exportingWizardPage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.exportingWizardPage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.exportingWizardPage.TabIndex = 9;
            this.exportingWizardPage.AfterPageDisplayed += new DevComponents.DotNetBar.WizardPageChangeEventHandler(this.ExportingWizardPageAfterPageDisplayed);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(79, 28);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "Exporting...";
            // 
            // progressBarX
            // 
            this.progressBarX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarX.Location = new System.Drawing.Point(79, 57);
            this.progressBarX.Name = "progressBarX";
            this.progressBarX.Size = new System.Drawing.Size(484, 23);
            this.progressBarX.TabIndex = 0;
            this.progressBarX.Text = "progressBarX";
            // 
            // finishedWizardPage
            // 
            this.finishedWizardPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.finishedWizardPage.AntiAlias = false;
            this.finishedWizardPage.BackButtonVisible = DevComponents.DotNetBar.eWizardButtonState.False;
            this.finishedWizardPage.BackColor = System.Drawing.Color.Transparent;
            this.finishedWizardPage.CancelButtonVisible = DevComponents.DotNetBar.eWizardButtonState.False;
            this.finishedWizardPage.Controls.Add(this.reportLabelX);
            this.finishedWizardPage.Location = new System.Drawing.Point(7, 72);
            this.finishedWizardPage.Name = "finishedWizardPage";
            this.finishedWizardPage.PageDescription = "Finished";
            this.finishedWizardPage.PageTitle = "Finished";
            this.finishedWizardPage.Size = new System.Drawing.Size(635, 282);
            this.finishedWizardPage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.finishedWizardPage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.finishedWizardPage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.finishedWizardPage.TabIndex = 10;
            this.finishedWizardPage.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.FinishedWizardPageFinishButtonClick);
            // 
            // reportLabelX
            // 
            this.reportLabelX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reportLabelX.Location = new System.Drawing.Point(93, 14);
            this.reportLabelX.Name = "reportLabelX";
            this.reportLabelX.Size = new System.Drawing.Size(452, 249);
            this.reportLabelX.TabIndex = 0;
            this.reportLabelX.Text = "Report";
            this.reportLabelX.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // ExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 412);
            this.Controls.Add(this.mainWizard);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export data";
            this.Load += new System.EventHandler(this.ExportFormLoad);
            this.mainWizard.ResumeLayout(false);
            this.exportTypeWizardPage.ResumeLayout(false);
            this.exportTypePanel.ResumeLayout(false);
            this.exportConfigWizardPage.ResumeLayout(false);
            this.exportingWizardPage.ResumeLayout(false);
            this.finishedWizardPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds the tool tip so Dispose can release it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Wizard mainWizard;
        private DevComponents.DotNetBar.WizardPage exportTypeWizardPage;
        private DevComponents.DotNetBar.WizardPage exportConfigWizardPage;
        private DevComponents.DotNetBar.WizardPage exportingWizardPage;
        private DevComponents.DotNetBar.WizardPage finishedWizardPage;
        /// <summary>
        /// After load, holds one radio-style check box per exporter, listed top to bottom in array
        /// order.
        /// </summary>
        private System.Windows.Forms.Panel exportTypePanel;
        /// <summary>
        /// These designer placeholders are removed from the panel when the form loads.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        /// <summary>
        /// Shows each exporter's Description on its check box.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Hosts the current exporter's control. It is cleared before each new control is added.
        /// </summary>
        private System.Windows.Forms.Panel configPanel;
        /// <summary>
        /// Updated only through DataExporterOnProgressChangedEvent, scaled to its Maximum.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarX;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Shows the final report text built by UpdateReport.
        /// </summary>
        private DevComponents.DotNetBar.LabelX reportLabelX;
    }
}
