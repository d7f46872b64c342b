/*
 * Base class for exporters that write to a file. Init builds a SaveFileConfigControl once and
 * gives it the dialog title, the filter and the default extension. SaveFilePath comes from the
 * stored config, or else falls back to a desktop default. The control reads SaveFilePath when it
 * is initialized and writes it back through SaveConfig, so that config entry is the state the two
 * share. Init must run before Control or SaveConfig is used, because the control exists only after
 * Init.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AdwordRelated.ExportComponent.FileExport
{
    internal abstract class FileDataExporter : Common.ExportComponent.DataExporter
    {
        #region Fields

        private SaveFileConfigControl fExportControl;

        #endregion

        #region Properties

        public override Control Control
        {
            get
            {
                return ExportControl;
            }
        }

        /// <summary>
        /// 获取或设置控件
        /// </summary>
        public SaveFileConfigControl ExportControl
        {
            get
            {
                return fExportControl;
            }
            set
            {
                fExportControl = value;
            }
        }

        /// <summary>
        /// 获取或设置保存文件的路径
        /// </summary>
        public string SaveFilePath
        {
            get
            {
                // A stored non-blank path wins; otherwise a default path is built from the file
                // name and extension.
                var saveFileName = GetConfigValue<string>(string.Empty, "SaveFilePath");
                if (!string.IsNullOrWhiteSpace(saveFileName))
                {
                    return saveFileName;
                }
                var defaultFileName = GetDefaultFileName();
                // A blank default name is returned as it is, without the desktop folder or an
                // extension.
                if (string.IsNullOrWhiteSpace(defaultFileName))
                {
                    return defaultFileName;
                }
                var defaultExt = GetSaveFileDefaultExt();
                var desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (!string.IsNullOrWhiteSpace(defaultExt))
                {
                    // For example, the name ExportData with the filter "CSV (*.csv)|*.csv" gives
                    // <Desktop>\ExportData.csv.
                    return Path.Combine(desktopPath, string.Format("{0}.{1}", defaultFileName, defaultExt));
                }
                return Path.Combine(desktopPath, string.Format("{0}", defaultFileName));
            }
            set
            {
                // The value is stored without checks here; SaveFileConfigControl.Save is what
                // rejects a blank path.
                SetConfigValue(value, "SaveFilePath");
            }
        }

        #endregion

        #region Methods

        #region 虚函数

        /// <summary>
        /// 获取默认存储的文件名（不带扩展名）
        /// </summary>
        /// <returns>不带任何扩展名的文件全名</returns>
        protected virtual string GetDefaultFileName()
        {
            return "ExportData";
        }

        /// <summary>
        /// The filter uses the SaveFileDialog format. GetSaveFileDefaultExt parses the default
        /// extension out of it, so it should contain a "*.ext" pattern.
        /// </summary>
        protected abstract string GetSaveFileFilter();

        #endregion

        #region 实现基类虚函数

        public override void Init()
        {
            // Later calls keep the existing control and do not reread SaveFilePath.
            if (ExportControl == null)
            {
                var exportControl = new SaveFileConfigControl
                { Exporter = this
                , SaveFileTitle = GetSaveFileTitle()
                , SaveFileDefaultExt = GetSaveFileDefaultExt()
                , SaveFileFilter = GetSaveFileFilter() };
                // Init reads Exporter.SaveFilePath, so the Exporter assignment in the initializer
                // must come first.
                exportControl.Init();
                ExportControl = exportControl;
            }
        }

        protected virtual string GetSaveFileDefaultExt()
        {
            var saveFileFilter = GetSaveFileFilter();
            if (string.IsNullOrWhiteSpace(saveFileFilter))
            {
                return string.Empty;
            }
            // Takes the word characters after the first "*." in the filter. "XML文件 (*.xml)|*.xml"
            // gives "xml", while "*.*" has no match and gives an empty string.
            var ret = Regex.Match(saveFileFilter, @"(?<=\*\.)\w+")
                           .Groups["0"];
            if (!ret.Success)
            {
                return string.Empty;
            }
            return ret.Value.Trim();
        }

        protected virtual string GetSaveFileTitle()
        {
            return string.Format("选择 {0} 存储路径", Title);
        }

        public override void SaveConfig()
        {
            // Throws if the path box is blank, and fails if Init has not yet created the control.
            ExportControl.Save();
        }

        #endregion

        #endregion
    }
}
