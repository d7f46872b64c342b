/*
 * Contract the UI uses to show an exporter's settings control, bind its Config, save its settings,
 * and run an export against a store while listening for progress.
 */
namespace AdwordRelated.Common.ExportComponent
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using AdwordRelated.Common.Data;

    public interface IDataExporter : IDisposable
    {
        string Title { get; }

        string Description { get; }

        /// <summary>
        /// 导出设置的控件，Init 之后有效
        /// </summary>
        Control Control { get; }

        IConfig Config { get; set; }

        void Init();

        void SaveConfig();

        Report ImportData(IItemDataStore store);

        event EventHandler<ProgressChangedEventArgs> OnProgressChangedEvent;
    }
}
