/*
 * Loads a product and service category tree once from the embedded productsservices.csv and serves
 * lookups on it. The private constructor reads each row's id and slash-separated path into an
 * Item. It then links every item under the item whose path equals its parent path, so items
 * without such a parent stay roots. The single instance is built when the type is first used and
 * handed out by GetDictionary.
 */
namespace AdwordRelated.Core.Data.Categories
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using CsvHelper;
    using X.CommLib.AssemblyLoaders;

    public class ProductsServicesDictionary
    {
        /// <summary>
        /// Built during type initialization, so a failure reading the resource surfaces as
        /// TypeInitializationException on first use of the class.
        /// </summary>
        private static readonly ProductsServicesDictionary Dictionary = new ProductsServicesDictionary();
        private readonly IDictionary<int, Item> itemDictionary;

        private ProductsServicesDictionary()
        {
            this.itemDictionary = this.LoadItemDictionary();
        }


        /// <summary>
        /// Unknown ids become null in the conversion and are then filtered out. The result keeps
        /// the order of the known ids, can be shorter than ids, and repeats an item for a repeated
        /// id.
        /// </summary>
        public Item[] FindItems(params int[] ids)
        {
            return Array.FindAll(
                Array.ConvertAll(ids, (id) =>
                {
                    Item item;
                    this.itemDictionary.TryGetValue(id, out item); 
                    return item; }),
                    item => (item != null));
        }


        public static ProductsServicesDictionary GetDictionary()
        {
            return Dictionary;
        }

        /// <summary>
        /// Roots are items whose Parent was never set by AddSubItem, including items whose parent
        /// path has no row of its own.
        /// </summary>
        public Item[] GetRootItems()
        {
            return this.itemDictionary.Values
                .Where(item => item.IsRoot)
                .ToArray();
        }

        private IDictionary<int, Item> LoadItemDictionary()
        {
            var dictionary = new Dictionary<int, Item>();
            using (var fileStream = AssemblyResource.LoadAssemblyStream(typeof(ProductsServicesDictionary), "productsservices.csv"))
            using (var streamReader = new StreamReader(fileStream))
            using (var csv = new CsvReader(streamReader))
            {
                // A repeated id overwrites the earlier row, so the last row for an id wins.
                while (csv.Read())
                {
                    var id = csv.GetField<int>(0);
                    var path = csv.GetField<string>(1);
                    dictionary[id] = new Item(id, path);
                }
            }
            // Links are made only after every row is read, so a child row may appear before its
            // parent in the file.
            var items = dictionary.Values.ToArray();

            Array.ForEach(items, (item) =>
            {
                this.UpdateItemRelation(item, items);
            });
            return dictionary;
        }

        private void UpdateItemRelation(Item item, Item[] items)
        {
            // Array.Find takes the first item with a matching path; if two ids share that path,
            // only the first receives the child.
            var parentItem = Array.Find(items, (pItem) => item.ParentPath == pItem.Path);
            if (parentItem != null)
            {
                parentItem.AddSubItem(item);
            }
        }

        /// <summary>
        /// Gives one path per known id, in the order of categories; unknown ids are left out by
        /// FindItems.
        /// </summary>
        public string[] FindPaths(int[] categories)
        {
            return Array.ConvertAll(
                this.FindItems(categories), 
                (item) => (item != null ? item.Path : string.Empty));
        }

        #region "定义内部项数据结构Item" 

        public class Item
        {
            private readonly List<Item> subItemList = new List<Item>();

            /// <summary>
            /// Splits at the last slash, so "A/B/C" gives Name "C" and ParentPath "A/B". A path
            /// with no slash is its own name, with an empty parent path.
            /// </summary>
            public Item(int id, string path)
            {
                this.Id = id;
                this.Path = path;
                var pos = path.LastIndexOf("/", StringComparison.Ordinal);

				if (pos == -1)
                {
                    this.Name = path;
                    this.ParentPath = string.Empty;
                    return;
                }
				// Reads the Path property, already assigned from path above, so it is the same
				// string.
				this.Name = Path.Substring(pos + 1);
				this.ParentPath = path.Substring(0, pos);
            }


            public string Name { get; private set; }

            public int Id { get; private set; }

            public Item Parent { get; private set; }

            public Item[] SubItems
            {
                get { return this.subItemList.ToArray(); }
            }

            public string ParentPath { get; private set; }

            public string Path { get; private set; }

            public bool IsRoot
            {
                get
                {
                    return this.Parent == null;
                }
            }

            /// <summary>
            /// A null child is ignored. Otherwise the child's Parent is set here, which is what
            /// makes IsRoot false for it.
            /// </summary>
            public void AddSubItem(Item subItem)
            {
                if (subItem == null)
                {
                    return;
                }

                subItem.Parent = this;
                this.subItemList.Add(subItem);
            }
        }

        #endregion
    }
}
