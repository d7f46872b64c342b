namespace AdwordRelated.Common.Data
{
    using System;

    /// <summary>
    /// One keyword idea of a search page. AvgMonthlySearches, AddTime and SrcCategory are the names
    /// the work index SQL binds.
    /// </summary>
    public class TargetingIdeaData
    {
        public string Keyword { get; set; }
        public int[] Categories { get; set; }
        public long AverageSearches { get; set; }
        public double Competition { get; set; }
        public long Money { get; set; }
        public string Webpage { get; set; }
        public string OriginWord { get; set; }
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// 搜索时指定的类别
        /// </summary>
        public int? SrcCategory { get; set; }

        public long AvgMonthlySearches => AverageSearches;

        public DateTime AddTime => LastUpdate;

        public override string ToString()
        {
            return string.Format("Keyword: {0}\r\nOriginWord: {1}\r\nCategories: {2}\r\nAverageSearches: {3}\r\nMoney: {4}\r\nCompetition: {5}",
                Keyword, OriginWord, string.Join(",", Categories ?? new int[0]), AverageSearches, Money, Competition);
        }
    }
}
