namespace AdwordRelated.Common.Data
{
    using System;
    using System.Linq;

    /// <summary>
    /// A stored keyword as the exporters read it. CategoriesString holds the category ids joined by
    /// commas.
    /// </summary>
    public class StoreItemData
    {
        public long RowId { get; set; }
        public string Keyword { get; set; }
        public string OriginWord { get; set; }
        public string CategoriesString { get; set; }
        public long? AverageSearches { get; set; }
        public long? Money { get; set; }
        public double? Competition { get; set; }

        public int[] Categories
        {
            get
            {
                return (CategoriesString ?? string.Empty)
                    .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(int.Parse)
                    .ToArray();
            }
        }
    }
}
