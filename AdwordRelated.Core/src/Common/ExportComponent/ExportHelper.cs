namespace AdwordRelated.Common.ExportComponent
{
    using AdwordRelated.Core.Data.Categories;

    public static class ExportHelper
    {
        /// <summary>
        /// The category paths of the ids, joined by semicolons. Unknown ids are left out.
        /// </summary>
        public static string GetCategoryFullPathsString(int[] categories)
        {
            if (categories == null)
            {
                return string.Empty;
            }
            return string.Join(";", ProductsServicesDictionary.GetDictionary().FindPaths(categories));
        }
    }
}
