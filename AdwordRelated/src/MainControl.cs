/*
 * Main panel: the user enters origin words and search filters, starts a search, exports or clears
 * stored data, and reads a log. Start copies the inputs into a SearchSettings snapshot on the UI
 * thread, disables itself and runs RunSearch on a background thread. RunSearch pages through the
 * ideas for each word and writes the new ones to DataStore. Progress, errors and re-enabling the
 * button are passed back to the UI thread with Invoke. Log lines leave through OnLogginEvent, and
 * ShowLog is the handler that appends them to the list box. RunConfig and DataStore must be set
 * before Start, Export or Clear are used.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AdwordRelated.Common.Data;
using AdwordRelated.Core.API;
using AdwordRelated.Core.Data.Categories;
using AdwordRelated.Core.Data.Languages;
using AdwordRelated.Data.Locations;
using AdwordRelated.Data.Store;
using AdwordRelated.ExportComponent;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using X.CommLib.Ctrl.Forms;
using X.CommLib.Logs;
using X.CommLib.Threader;

namespace AdwordRelated
{
    /// <summary>
    ///     主界面：原词与搜索条件，开始搜索，导出，日志
    /// </summary>
    public class MainControl : UserControl, IWorkLoggingInterface
    {
        /// <summary>
        /// Words may be separated by commas, semicolons or line breaks, so "a,b\r\nc" gives three
        /// words.
        /// </summary>
        private static readonly char[] WordSeparators = { ',', ';', '\r', '\n' };

        public MainControl()
        {
            InitializeComponent();
            categoryComboBox.Items.Add("（不限类别）");
            // Categories at every depth are flattened, parents with their descendants, and then
            // sorted by Path, so the list reads in path order.
            categoryComboBox.Items.AddRange(ProductsServicesDictionary.GetDictionary().GetRootItems()
                .SelectMany(item => new[] { item }.Concat(AllSubItems(item)))
                .OrderBy(item => item.Path)
                .ToArray<object>());
            // Index 0, the no-category entry, is not an Item, so the search then gets a null
            // CategoryId.
            categoryComboBox.SelectedIndex = 0;
            foreach (var language in LanguageDirectionary.GetDirectionary().Items.OrderBy(item => item.Name))
            {
                if (language.Flag != null)
                {
                    languageListView.SmallImageList.Images.Add(language.Code, language.Flag);
                }
                // Tag holds the language's CriteriaId, which is read back as LanguageIds. The
                // image key is the language code, so a language with no flag shows no picture.
                languageListView.Items.Add(new ListViewItem(language.Name, language.Code) { Tag = language.CriteriaId });
            }
        }

        public RunConfig RunConfig { get; set; }

        public DataStore DataStore { get; set; }

        public event LoggingEventHandler OnLogginEvent;

        private static ProductsServicesDictionary.Item[] AllSubItems(ProductsServicesDictionary.Item item)
        {
            // Depth-first: each sub item is followed by all of its descendants.
            return item.SubItems.SelectMany(sub => new[] { sub }.Concat(AllSubItems(sub))).ToArray();
        }

        /// <summary>
        ///     显示日志
        /// </summary>
        public void ShowLog(object sender, LoggingEventArgs e)
        {
            // The text is built on the caller's thread and appended through BeginInvoke, so logs
            // from the search thread reach the list box on the UI thread. Setting TopIndex to the
            // last item keeps the newest line in view.
            var text = string.Format("{0:HH:mm:ss} {1}{2}", DateTime.Now, e.Message.Trim(), e.Error == null ? string.Empty : " : " + e.Error.Message);
            WinFormExtension.BeginInvoke(logListBox, new MethodInvoker(() =>
            {
                logListBox.Items.Add(text);
                logListBox.TopIndex = logListBox.Items.Count - 1;
            }));
        }

        private void SendLog(string message, Exception exception = null)
        {
            OnLogginEvent?.Invoke(this, new LoggingEventArgs(message, exception));
        }

        private static string[] SplitWords(string text)
        {
            // Trims words, drops blanks and removes duplicates case-sensitively: " Shoe;
            // shoe;Shoe" yields "Shoe" and "shoe".
            return text.Split(WordSeparators, StringSplitOptions.RemoveEmptyEntries)
                .Select(word => word.Trim())
                .Where(word => word.Length > 0)
                .Distinct()
                .ToArray();
        }

        private void StartButtonXClick(object sender, EventArgs e)
        {
            var originWords = SplitWords(originWordsTextBoxX.Text);
            if (originWords.Length == 0)
            {
                SendLog("请输入原词，每行一个");
                return;
            }
            // Control values are read here, on the UI thread; the background thread only sees this
            // snapshot.
            var settings = new SearchSettings
            {
                CategoryId = (categoryComboBox.SelectedItem as ProductsServicesDictionary.Item)?.Id,
                LanguageIds = languageListView.CheckedItems.Cast<ListViewItem>().Select(item => (int)item.Tag).ToArray(),
                LocationIds = locationControl.LocationIds,
                IncludeWords = SplitWords(includeTextBoxX.Text),
                ExcludeWords = SplitWords(excludeTextBoxX.Text),
                IncludeAdultContent = adultCheckBoxX.Checked
            };
            // The button stays off until RunSearch's finally turns it back on, so this button
            // starts one search at a time.
            startButtonX.Enabled = false;
            new Thread(() => RunSearch(originWords, settings)) { IsBackground = true }.Start();
        }

        /// <summary>
        ///     逐个原词搜索，每页新出现的关键词写入存储；已完成的原词跳过
        /// </summary>
        private void RunSearch(string[] originWords, SearchSettings settings)
        {
            try
            {
                // Language ids 1 and 2 become "1,2", which is stored with each item.
                var language = string.Join(",", settings.LanguageIds);
                foreach (var word in originWords)
                {
                    // The finished mark is checked by word together with the category id, so the
                    // same word under another category is searched again.
                    if (DataStore.WorkItemIsFinished(word, settings.CategoryId))
                    {
                        SendLog(string.Format("{0} 已完成，跳过", word));
                        continue;
                    }
                    SendLog(string.Format("开始搜索 {0}", word));
                    // A new service is built for each origin word from the credentials in
                    // RunConfig at that moment.
                    var service = AdwordsHelper.CreateTargetingIdeaService(RunConfig.DeveloperToken, RunConfig.ClientId, RunConfig.ClientSecret, RunConfig.RefreshToken);
                    using (var searcher = new TargetingIdeaSearcher(service)
                    {
                        Keyword = word,
                        CategoryId = settings.CategoryId,
                        LanguageIds = settings.LanguageIds,
                        LocationIds = settings.LocationIds,
                        IncludeWords = settings.IncludeWords,
                        ExcludeWords = settings.ExcludeWords,
                        IncludeAdultContent = settings.IncludeAdultContent
                    })
                    {
                        // Progress arrives on the search thread and is passed to the bar with
                        // Invoke.
                        searcher.OnProgressChangedEvent += (sender, e) => progressBarX.Invoke(() => progressBarX.Value = e.ProgressPercentage);
                        while (searcher.MoveNext())
                        {
                            // Within a page, empty keywords are dropped, a repeated keyword keeps
                            // its first idea, and keywords already marked finished for this
                            // category are skipped.
                            var ideas = searcher.Current
                                .Where(idea => !string.IsNullOrEmpty(idea.Keyword))
                                .GroupBy(idea => idea.Keyword)
                                .Select(group => group.First())
                                .Where(idea => !DataStore.WorkItemIsFinished(idea.Keyword, settings.CategoryId))
                                .ToArray();
                            // SrcCategory is set before both store writes so both carry the search
                            // category; it is null when no category was chosen.
                            Array.ForEach(ideas, idea => idea.SrcCategory = settings.CategoryId);
                            DataStore.AddIdeaDatas(ideas);
                            DataStore.AddStoreItemDatas(ideas, language);
                            SendLog(string.Format("{0}：{1}/{2}，新关键词 {3} 个", word, searcher.StartIndex, searcher.TotalNumber, ideas.Length));
                        }
                    }
                    // A word is marked finished only after all its pages succeed. An exception
                    // leaves it unmarked, so a rerun searches it again, and also stops the words
                    // after it.
                    DataStore.SetWorkItemIsFinished(word, settings.CategoryId);
                    SendLog(string.Format("{0} 完成", word));
                }
                SendLog("全部完成");
            }
            catch (Exception exception)
            {
                const string message = "搜索失败";
                SendLog(message, exception);
                // The error box is shown on the UI thread.
                this.Invoke(() => MessageBoxHelper.ShowError(this, message, message, exception));
            }
            finally
            {
                this.Invoke(() => startButtonX.Enabled = true);
            }
        }

        private void ExportButtonXClick(object sender, EventArgs e)
        {
            using (var form = new ExportForm { RunConfig = RunConfig, DataStore = DataStore })
            {
                // Re-raises the export form's log events as this control's own, so they reach the
                // same listeners.
                form.OnLogginEvent += (logSender, logArgs) => OnLogginEvent?.Invoke(logSender, logArgs);
                form.ShowDialog(this);
            }
        }

        private void ClearButtonXClick(object sender, EventArgs e)
        {
            // Clears only when there is data, so an empty store logs nothing.
            if (DataStore.HasData)
            {
                DataStore.Clear();
                SendLog("数据已清空");
            }
        }

        private class SearchSettings
        {
            public int? CategoryId { get; set; }
            public int[] LanguageIds { get; set; }
            public int[] LocationIds { get; set; }
            public string[] IncludeWords { get; set; }
            public string[] ExcludeWords { get; set; }
            public bool IncludeAdultContent { get; set; }
        }

        private void InitializeComponent()
        {
            originWordsTextBoxX = new TextBoxX { Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, 32), Size = new Size(260, 300), Anchor = AnchorStyles.Top | AnchorStyles.Left };
            categoryComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Path", Location = new Point(380, 8), Size = new Size(480, 23), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            languageListView = new ListView { View = View.List, CheckBoxes = true, Location = new Point(380, 38), Size = new Size(480, 110), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, SmallImageList = new ImageList { ImageSize = new Size(20, 14) } };
            locationControl = new LocationControl { Location = new Point(380, 155), Size = new Size(400, 90), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            locationButtonX = new ButtonX { Text = "选 择", Location = new Point(785, 155), Size = new Size(75, 25), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            locationClearButtonX = new ButtonX { Text = "清 除", Location = new Point(785, 186), Size = new Size(75, 25), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            includeTextBoxX = new TextBoxX { Location = new Point(380, 252), Size = new Size(480, 23), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            excludeTextBoxX = new TextBoxX { Location = new Point(380, 281), Size = new Size(480, 23), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            adultCheckBoxX = new CheckBoxX { Text = "包含成人内容", Location = new Point(380, 309), Size = new Size(200, 23) };
            startButtonX = new ButtonX { Text = "开 始", Location = new Point(12, 340), Size = new Size(80, 28) };
            exportButtonX = new ButtonX { Text = "导 出", Location = new Point(98, 340), Size = new Size(80, 28) };
            clearButtonX = new ButtonX { Text = "清空数据", Location = new Point(184, 340), Size = new Size(88, 28) };
            progressBarX = new ProgressBarX { Maximum = 100, Location = new Point(280, 342), Size = new Size(580, 24), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            logListBox = new ListBox { Location = new Point(12, 376), Size = new Size(848, 190), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, HorizontalScrollbar = true };
            var labels = new[]
            {
                new LabelX { Text = "原词（每行一个）：", Location = new Point(12, 8), Size = new Size(260, 23) },
                new LabelX { Text = "类别：", Location = new Point(280, 8), Size = new Size(95, 23) },
                new LabelX { Text = "语言：", Location = new Point(280, 38), Size = new Size(95, 23) },
                new LabelX { Text = "地区：", Location = new Point(280, 155), Size = new Size(95, 23) },
                new LabelX { Text = "包含词：", Location = new Point(280, 252), Size = new Size(95, 23) },
                new LabelX { Text = "排除词：", Location = new Point(280, 281), Size = new Size(95, 23) },
            };
            SuspendLayout();
            locationButtonX.Click += (sender, e) => locationControl.UpdateLocations();
            locationClearButtonX.Click += (sender, e) => locationControl.Clear();
            startButtonX.Click += StartButtonXClick;
            exportButtonX.Click += ExportButtonXClick;
            clearButtonX.Click += ClearButtonXClick;
            Controls.AddRange(labels);
            Controls.AddRange(new Control[] { originWordsTextBoxX, categoryComboBox, languageListView, locationControl, locationButtonX, locationClearButtonX, includeTextBoxX, excludeTextBoxX, adultCheckBoxX, startButtonX, exportButtonX, clearButtonX, progressBarX, logListBox });
            Name = "MainControl";
            Size = new Size(872, 578);
            ResumeLayout(false);
        }

        private TextBoxX originWordsTextBoxX;
        private ComboBox categoryComboBox;
        private ListView languageListView;
        private LocationControl locationControl;
        private ButtonX locationButtonX;
        private ButtonX locationClearButtonX;
        private TextBoxX includeTextBoxX;
        private TextBoxX excludeTextBoxX;
        private CheckBoxX adultCheckBoxX;
        private ButtonX startButtonX;
        private ButtonX exportButtonX;
        private ButtonX clearButtonX;
        private ProgressBarX progressBarX;
        private ListBox logListBox;
    }
}
