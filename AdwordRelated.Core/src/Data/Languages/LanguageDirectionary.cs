/*
 * Loads languages from the embedded languagecodes.csv once, in the static constructor, into a
 * table keyed by criteria id. It serves them by id or as a whole. Each row gives a name, a
 * language code and the criteria id. The code picks a flag image from the resources named langue_
 * followed by that code.
 */
namespace AdwordRelated.Core.Data.Languages
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using CsvHelper;
    using X.CommLib.AssemblyLoaders;

    public class LanguageDirectionary
    {
        private static readonly LanguageDirectionary Directionary;
        private readonly IDictionary<int, Item> itemDictionary;

        private LanguageDirectionary()
        {
            this.itemDictionary = this.LoadLanguageItems();
        }

        /// <summary>
        /// Builds a new array on each call, in the dictionary's enumeration order.
        /// </summary>
        public Item[] Items
        {
            get
            {
                return this.itemDictionary.Values.ToArray();
            }
        }


        static LanguageDirectionary()
        {
            Directionary = new LanguageDirectionary();
        }


        /// <summary>
        /// Unknown ids are dropped, so the result keeps the order of the known ids and may be
        /// shorter than ids.
        /// </summary>
        public Item[] FindItems(params int[] ids)
        {
            return Array.FindAll(
                Array.ConvertAll(ids, (id) =>
                {Item item; this.itemDictionary.TryGetValue(id, out item); return item; }),
                item => (item != null));
        }

        public static LanguageDirectionary GetDirectionary()
        {
            return Directionary;
        }

        private IDictionary<int, Item> LoadLanguageItems()
        {
            // The flag is null when no image resource exists for the code, since ImageHelper
            // returns null then.
            Func<string, Image> findFlagImage = (code) => ImageHelper.FindImageFromResource(string.Format("langue_{0}", code));

            var itemDictionary = new Dictionary<int, Item>();
            using (var fileStream = AssemblyResource.LoadAssemblyStream(typeof(LanguageDirectionary), "languagecodes.csv"))
            using(var streamReader = new StreamReader(fileStream))
            using(var csv = new CsvReader(streamReader))
            {
                while (csv.Read())
                {
                    // Each row's name is written to the console as it is read.
                    System.Console.WriteLine(csv.GetField<string>(0));
                    var item = new Item
                    {
                        Name = csv.GetField<string>(0),
                        Code = csv.GetField<string>(1),
                        CriteriaId = csv.GetField<int>(2)
                    };

                    item.Flag = findFlagImage(item.Code);
                    // A later row with the same criteria id replaces the earlier one.
                    itemDictionary[item.CriteriaId] = item;
                }
            }
            return itemDictionary;
        }


        public class Item
        {
            public Image Flag { get; set; }
            public string Name { get; set; }
            public string Code { get; set; }
            public int CriteriaId { get; set; }
        }
    }
}
