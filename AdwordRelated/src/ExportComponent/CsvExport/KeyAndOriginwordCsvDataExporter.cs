/*
 * Writes the keyword and the origin word of each item as separate one-column rows, each filtered
 * by KeyWordNeedExported. The default file name is "dataview".
 */
using System.Windows.Forms;
using AdwordRelated.Common.Data;
using CsvHelper;

namespace AdwordRelated.ExportComponent.CsvExport
{
    internal class KeyAndOriginwordCsvDataExporter : CsvDataExporter
    {
        /// <inheritdoc />
        public override string Title{
            get { return "关键词和原词序列 "; }
        }

        /// <inheritdoc />
        protected override string GetDefaultFileName()
        {
            return "dataview";
        }

        /// <inheritdoc />
        protected override int WriteCsvData(CsvWriter csvWriter, StoreItemData itemData)
        {
            var count = 0;

            var kwd = itemData.Keyword;
            var originWord = itemData.OriginWord;

            // The two words are checked independently. If both pass, two rows are written and 2 is
            // returned; if only the origin word passes, 1 is returned.
            if (KeyWordNeedExported(kwd,true))
            {
                csvWriter.WriteField(kwd);
                csvWriter.NextRecord();
                count++;
            }

            if (KeyWordNeedExported(originWord,true))
            {
                csvWriter.WriteField(originWord);
                csvWriter.NextRecord();
                count++;
            }

            return count;
        }

        /// <inheritdoc />
        protected override void WriteCsvHeader(CsvWriter csvWriter)
        {
            // A single "Keyword" header covers both kinds of row, since origin words go into the
            // same column.
            csvWriter.WriteField("Keyword");
            csvWriter.NextRecord();
        }
    }
}
