/*
 * Writes one CSV row per item with seven columns: keyword, origin word, category paths, category
 * text and the three nullable metrics. It overwrites the default file name "adwordsDetails".
 */
using System.Windows.Forms;
using AdwordRelated.Common.Data;
using CsvHelper;

namespace AdwordRelated.ExportComponent.CsvExport
{
    internal class FullDetailCsvDataExporter : CsvDataExporter
    {
        /// <inheritdoc />
        public override string Title{
            get { return "完整详细"; }
        }

        /// <inheritdoc />
        protected override string GetDefaultFileName()
        {
            return "adwordsDetails";
        }

        /// <inheritdoc />
        protected override string GetSaveFileFilter()
        {
            return "csv文件(*.csv)|*.csv|所有文件(*.*)|*.*";
        }

        /// <inheritdoc />
        protected override int WriteCsvData(CsvWriter csvWriter, StoreItemData itemData)
        {
            // Field order must match the header written in WriteCsvHeader.
            csvWriter.WriteField(itemData.Keyword);
            csvWriter.WriteField(itemData.OriginWord);
            // The CategoryIds column gets the full-path text built by ExportHelper from the
            // category array, not the raw ids.
            csvWriter.WriteField(GetCategoryFullPathsString(itemData.Categories));
            csvWriter.WriteField(itemData.CategoriesString);
            // A null metric becomes an empty field. Any other value goes through string.Format
            // without a provider, so decimals follow the current culture's separator. The next two
            // fields follow the same rule.
            csvWriter.WriteField(itemData.AverageSearches == null ? string.Empty : string.Format("{0}", itemData.AverageSearches));
            csvWriter.WriteField(itemData.Money == null ? string.Empty : string.Format("{0}", itemData.Money));
            csvWriter.WriteField(itemData.Competition == null ? string.Empty : string.Format("{0}", itemData.Competition));
            csvWriter.NextRecord();
            // Every item gives exactly one row, with no filtering, so the count is always 1.
            return 1;
        }

        /// <inheritdoc />
        protected override void WriteCsvHeader(CsvWriter csvWriter)
        {
            csvWriter.WriteField("Keyword");
            csvWriter.WriteField("OriginWord");
            csvWriter.WriteField("CategoryIds");
            csvWriter.WriteField("CategoriesString");
            csvWriter.WriteField("AverageSearches");
            csvWriter.WriteField("Money");
            csvWriter.WriteField("Competition");
            csvWriter.NextRecord();
        }
    }
}
