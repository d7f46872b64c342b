// Stand-in for the maker's X.CommLib: embedded resource streams, JSON, product information,
// logging to a file, and the thread helper. Written from this program's calls.
namespace X.CommLib.AssemblyLoaders
{
    using System;
    using System.IO;
    using System.Linq;

    public static class AssemblyResource
    {
        /// <summary>The embedded resource of the type's assembly whose name ends with the file name.</summary>
        public static Stream LoadAssemblyStream(Type type, string fileName)
        {
            var assembly = type.Assembly;
            var name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(fileName, StringComparison.OrdinalIgnoreCase));
            if (name == null)
            {
                throw new FileNotFoundException("embedded resource not found", fileName);
            }
            return assembly.GetManifestResourceStream(name);
        }
    }
}

namespace X.CommLib.Miscellaneous
{
    using System.Diagnostics;
    using System.Reflection;
    using Newtonsoft.Json;

    public class ObjectDetailOutput
    {
        private readonly object target;

        public ObjectDetailOutput(object target)
        {
            this.target = target;
        }

        public string SaveToJsonString()
        {
            return JsonConvert.SerializeObject(target);
        }

        public static T LoadFromJsonString<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }

    /// <summary>Title and file version of the running program.</summary>
    public class ProductAppInfo
    {
        private readonly Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly();

        public string AssemblyTitle => assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title ?? assembly.GetName().Name;

        public string FileVersion => FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion;
    }
}

namespace X.CommLib.Logs
{
    using System;
    using System.IO;

    public class LoggingEventArgs : EventArgs
    {
        public LoggingEventArgs(string message, Exception error = null)
        {
            Message = message;
            Error = error;
        }

        public string Message { get; }
        public Exception Error { get; }
    }

    public delegate void LoggingEventHandler(object sender, LoggingEventArgs e);

    public interface IWorkLoggingInterface
    {
        event LoggingEventHandler OnLogginEvent;
    }

    public static class LogHelper
    {
        private static readonly object FileLock = new object();

        /// <summary>The folder of the dated log files.</summary>
        public static string LogDirectory { get; set; } = Path.Combine(Path.GetTempPath(), "Logs");

        public static void WriteLog(object sender, LoggingEventArgs e)
        {
            lock (FileLock)
            {
                Directory.CreateDirectory(LogDirectory);
                var file = Path.Combine(LogDirectory, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                var text = string.Format("{0:HH:mm:ss} [{1}] {2}{3}", DateTime.Now, sender?.GetType().Name, e.Message, Environment.NewLine);
                if (e.Error != null)
                {
                    text += e.Error + Environment.NewLine;
                }
                File.AppendAllText(file, text);
            }
        }
    }
}

namespace X.CommLib.Threader
{
    using System;
    using System.Windows.Forms;

    public static class ControlThreader
    {
        /// <summary>Runs the action on the control's thread and waits for it.</summary>
        public static void Invoke(this Control control, Action action)
        {
            if (control.IsHandleCreated && control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
