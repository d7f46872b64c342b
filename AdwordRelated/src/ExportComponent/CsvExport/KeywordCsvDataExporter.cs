/*
 * Writes one single-column row for each item whose keyword passes KeyWordNeedExported. The header
 * is "Keyword" and the default file name is "Keyword".
 */
using System.Windows.Forms;
using AdwordRelated.Common.Data;
using CsvHelper;

namespace AdwordRelated.ExportComponent.CsvExport
{
    internal class KeywordCsvDataExporter : CsvDataExporter
    {
        /// <inheritdoc />
        public override string Title{
            get { return "关键词序列"; }
        }

        /// <inheritdoc />
        protected override string GetDefaultFileName()
        {
            return "Keyword";
        }

        /// <inheritdoc />
        protected override int WriteCsvData(CsvWriter csvWriter, StoreItemData itemData)
        {
            var keyWord = itemData.Keyword;
            if (KeyWordNeedExported(keyWord, true))
            {
                csvWriter.WriteField(keyWord);
                csvWriter.NextRecord();
                // The return value is the number of rows written: 1 when the keyword passes,
                // otherwise 0.
                return 1;
            }

            return 0;
        }

        /// <inheritdoc />
        protected override void WriteCsvHeader(CsvWriter csvWriter)
        {
            csvWriter.WriteField("Keyword");
            csvWriter.NextRecord();
        }
    }
}
