namespace AdwordRelated.ExportComponent.CsvExport
{
    internal class KeyWordDetailCsvDataExporter : CsvDataExporter
    {
        #region 实现基类虚函数

        public override string Title
        {
            get
            {
                return "关键词数据";
            }
        }

        protected override string GetDefaultFileName()
        {
            return "KeyWordData";
        }

        /// <summary>
        /// Writes one row and returns 1, or returns 0 when KeyWordNeedExported rejects the keyword,
        /// so the caller can count exported rows. The field order must match WriteCsvHeader.
        /// </summary>
        protected override int WriteCsvData(CsvHelper.CsvWriter csvWriter, AdwordRelated.Common.Data.StoreItemData itemData)
        {
            var keywordName = itemData.Keyword;
            if (KeyWordNeedExported(keywordName, true))
            {
                csvWriter.WriteField(keywordName);
                csvWriter.WriteField(GetCategoryFullPathsString(itemData.Categories));
                csvWriter.WriteField(itemData.CategoriesString);
                // A missing value becomes an empty field. A present value is formatted with the
                // current culture, so decimal separators follow the user's locale.
                csvWriter.WriteField(itemData.AverageSearches.HasValue ? string.Format("{0}", itemData.AverageSearches) : string.Empty);
                csvWriter.WriteField(itemData.Money.HasValue ? string.Format("{0}", itemData.Money) : string.Empty);
                csvWriter.WriteField(itemData.Competition.HasValue ? string.Format("{0}", itemData.Competition) : string.Empty);
                csvWriter.NextRecord();
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// These six column names must stay in the same order as the fields WriteCsvData writes
        /// per row.
        /// </summary>
        protected override void WriteCsvHeader(CsvHelper.CsvWriter csvWriter)
        {
            csvWriter.WriteField("Keyword");
            csvWriter.WriteField("Categories Path");
            csvWriter.WriteField("Categories");
            csvWriter.WriteField("Avg. Searches");
            csvWriter.WriteField("Suggested Cost");
            csvWriter.WriteField("Competition");
            csvWriter.NextRecord();
        }

        #endregion
    }
}
