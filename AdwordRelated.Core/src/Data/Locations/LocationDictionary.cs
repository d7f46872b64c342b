/*
 * Holds the active rows of the embedded LocationCriteria.csv in a table keyed by criteria id and
 * answers location lookups on it. The single instance is built in the static constructor.
 * ReadItems streams rows lazily and skips any whose status column is not Active, and
 * LoadItemDictionary drains that stream into the table. FindLocationIds combines three optional
 * filters, while GetCountryCodes and GetTargetTypes list the distinct values present.
 */
namespace AdwordRelated.Core.Data.Locations
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using CsvHelper;
    using X.CommLib.AssemblyLoaders;

    public class LocationDictionary
    {
        private static readonly LocationDictionary Dictionary;
        private readonly IDictionary<int, Item> itemDictionary;

        static LocationDictionary()
        {
            Dictionary = new LocationDictionary();
        }


        private LocationDictionary()
        {
            this.itemDictionary = LoadItemDictionary();
        }

        /// <summary>
        /// Returns null for an id that has no active row.
        /// </summary>
        public Item FindItem(int findId)
        {
            Item item;
            this.itemDictionary.TryGetValue(findId, out item);
            return item;
        }

        /// <summary>
        /// Each argument that is null or empty matches every item, so three empty arguments return
        /// every id. Otherwise filter is a case-insensitive substring test on Name or
        /// CanonicalName, while countryCode and targetType need exact, case-sensitive equality. For
        /// example, filter "york" with country "US" keeps a US item whose name contains "York".
        /// </summary>
        public int[] FindLocationIds(string filter, string countryCode, string targetType)
        {
            Func<Item, bool> matchFilter = (item) => true;
            if (!string.IsNullOrEmpty(filter))
            {
                matchFilter = (item) => item.Name.IndexOf(filter, StringComparison.OrdinalIgnoreCase) != -1
                            || item.CanonicalName.IndexOf(filter, StringComparison.OrdinalIgnoreCase) != -1;
            }

            Func<Item, bool> matchCountryCode = (item) => true;
            if (!string.IsNullOrEmpty(countryCode))
            {
                matchCountryCode = (item) => countryCode == item.CountryCode;
            }

            Func<Item, bool> matchTargetType = (item) => true;
            if (!string.IsNullOrEmpty(targetType))
            {
                matchTargetType = (item) => targetType == item.TargetType;
            }

            return (from item in this.itemDictionary.Values
                          where matchFilter(item) && matchCountryCode(item) && matchTargetType(item)
                          select item.CriteriaID)
                          .ToArray();
        }

        /// <summary>
        /// Grouping yields each code once, and the codes are then sorted with the default string
        /// comparison.
        /// </summary>
        public string[] GetCountryCodes()
        {
            string[] codes = (from item in this.itemDictionary.Values
                              group item by item.CountryCode into g
                              select g.Key)
                              .ToArray();
            Array.Sort<string>(codes);
            return codes;
        }

        public static LocationDictionary GetDictionary()
        {
            return Dictionary;
        }

        /// <summary>
        /// Yields each target type once, in the order first met while enumerating the table,
        /// without sorting.
        /// </summary>
        public string[] GetTargetTypes()
        {
            return (from item in this.itemDictionary.Values
                          group item by item.TargetType into g
                          select g.Key)
                          .ToArray();
        }

        private IDictionary<int, Item> LoadItemDictionary()
        {
            var items = this.ReadItems();
            var dic = new Dictionary<int, Item>();
            // ToList forces the lazy reader to run to the end, so the CSV reader and stream are
            // disposed before the constructor returns. A repeated criteria id keeps the last row.
            items.ToList().ForEach(item =>
            {
                dic[item.CriteriaID] = item;
            });
            return dic;
        }

        private IEnumerable<Item> ReadItems()
        {
            using (var fileStream = AssemblyResource.LoadAssemblyStream(typeof(LocationDictionary), "LocationCriteria.csv"))
            using (var streamReader = new StreamReader(fileStream))
            using (var csv = new CsvReader(streamReader))
            {
                // An empty parent column gives null; a non-numeric value throws FormatException
                // from int.Parse.
                Func<string, int?> parseParentId = (parentId) => !string.IsNullOrEmpty(parentId) ? int.Parse(parentId) as int? : null;
                while (csv.Read())
                {
                    // Column 6 holds the status; a row with any value other than Active is never
                    // added.
                    if (csv.GetField<string>(6) != "Active")
                    {
                        continue;
                    }

                    var countryCode = csv.GetField<string>(4);

                    var item = new Item
                    {
                        CriteriaID = csv.GetField<int>(0),
                        Name = csv.GetField<string>(1),
                        CanonicalName =  csv.GetField<string>(2),
                        ParentId = parseParentId(csv.GetField<string>(3)),
                        CountryCode =  countryCode,
                        TargetType = csv.GetField<string>(5),
                    };

                    yield return item;
                }
            }
        }

        /// <summary>
        /// 获取关键词创建的城市项
        /// </summary>
        /// <param name="ids">通过城市编号集</param>
        /// <returns></returns>
        public Item[] FindItems(params int[] ids)
        {
            // Null or empty ids give an empty array rather than null. Beyond that, unknown ids are
            // dropped and the order of the known ids is kept.
            if (ids == null || ids.Length == 0)
            {
                return new Item[0];
            }

            var items = Array.ConvertAll<int, Item>(ids, id => {
                Item item;
                this.itemDictionary.TryGetValue(id, out item);
                return item;
            });
            return Array.FindAll(items, item =>  item != null);
        }

        #region "定义地区项"

        public class Item
        {
            public int CriteriaID { get; set; }

            public string Name { get; set; }

            public string CanonicalName { get; set; }

            public int? ParentId { get; set; }
            public string CountryCode { get; set; }
            public string TargetType { get; set;}
            public Image Flag { get; set; }
        }

        #endregion
    }


}
