/*
 * A Windows Forms panel where the user picks the export file path. A text box holds the path, and
 * a button opens a save dialog whose title, filter and default extension are set by the owning
 * FileDataExporter. Init copies the exporter's SaveFilePath into the box, and Save writes the
 * trimmed text back. Exporter must therefore be assigned before either method is called.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AdwordRelated.ExportComponent.FileExport
{
    internal class SaveFileConfigControl : UserControl
    {
        #region Constructors

        public SaveFileConfigControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Fields

        /// <summary>
        /// The owning exporter: Init reads its path and Save writes it back.
        /// </summary>
        FileDataExporter fExporter;

        #endregion

        #region Properties

        public FileDataExporter Exporter
        {
            get
            {
                return fExporter;
            }
            set
            {
                fExporter = value;
            }
        }

        /// <summary>
        /// These three properties pass straight through to the dialog, replacing the XML defaults
        /// set in InitializeComponent.
        /// </summary>
        public string SaveFileTitle
        {
            get
            {
                return saveFileDialog.Title;
            }
            set
            {
                saveFileDialog.Title = value;
            }
        }

        public string SaveFileFilter
        {
            get
            {
                return saveFileDialog.Filter;
            }
            set
            {
                saveFileDialog.Filter = value;
            }
        }

        public string SaveFileDefaultExt
        {
            get
            {
                return saveFileDialog.DefaultExt;
            }
            set
            {
                saveFileDialog.DefaultExt = value;
            }
        }

        #endregion

        #region Methods

        public void Init()
        {
            saveFilePathTextBoxX.Text = Exporter.SaveFilePath;
        }
        public void Save()
        {
            // Trimmed so that spaces around a typed or pasted path are not stored.
            var fileName = saveFilePathTextBoxX.Text.Trim();
            if (string.IsNullOrWhiteSpace(fileName))
            {
                // A blank path throws here, and the exception reaches the caller of
                // FileDataExporter.SaveConfig.
                throw new FileNotFoundException("文件名不能为空");
            }
            Exporter.SaveFilePath = fileName;
        }
        #endregion

        #region Event

        void SelectButtonXClick(object sender, EventArgs e)
        {
            // Seeds the dialog with the current text so it opens at that path. A cancelled dialog
            // leaves the box unchanged.
            saveFileDialog.FileName = saveFilePathTextBoxX.Text;
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                saveFilePathTextBoxX.Text = saveFileDialog.FileName;
            }
        }

        #endregion


        /// <summary>
        /// Disposes the designer container on explicit disposal, then the base class releases the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.saveFilePathTextBoxX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.selectButtonX = new DevComponents.DotNetBar.ButtonX();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 33);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(108, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "文件 路径：";
            // 
            // saveFilePathTextBoxX
            // 
            this.saveFilePathTextBoxX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.saveFilePathTextBoxX.BackColor = System.Drawing.Color.White;
            this.saveFilePathTextBoxX.Border.Class = "TextBoxBorder";
            this.saveFilePathTextBoxX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.saveFilePathTextBoxX.DisabledBackColor = System.Drawing.Color.White;
            this.saveFilePathTextBoxX.ForeColor = System.Drawing.Color.Black;
            this.saveFilePathTextBoxX.Location = new System.Drawing.Point(126, 33);
            this.saveFilePathTextBoxX.Name = "saveFilePathTextBoxX";
            this.saveFilePathTextBoxX.PreventEnterBeep = true;
            this.saveFilePathTextBoxX.Size = new System.Drawing.Size(188, 23);
            this.saveFilePathTextBoxX.TabIndex = 1;
            // 
            // selectButtonX
            // 
            this.selectButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.selectButtonX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.selectButtonX.Location = new System.Drawing.Point(320, 33);
            this.selectButtonX.Name = "selectButtonX";
            this.selectButtonX.Size = new System.Drawing.Size(75, 23);
            this.selectButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.selectButtonX.TabIndex = 2;
            this.selectButtonX.Text = "选 择";
            this.selectButtonX.Click += new System.EventHandler(this.SelectButtonXClick);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.Filter = "XML文件 (*.xml)|*.xml";
            this.saveFileDialog.Title = "选择 Xml 文件存储路径";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(126, 62);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(188, 23);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "所有的文件所在目录必须存在";
            // 
            // SaveFileConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.selectButtonX);
            this.Controls.Add(this.saveFilePathTextBoxX);
            this.Controls.Add(this.labelX1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SaveFileConfigControl";
            this.Size = new System.Drawing.Size(411, 244);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX saveFilePathTextBoxX;
        private DevComponents.DotNetBar.ButtonX selectButtonX;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevComponents.DotNetBar.LabelX labelX2;




    }
}
