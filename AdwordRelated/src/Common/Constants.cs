/*
 * Fixed values shared across the UI; here, the resource name pattern for country flags.
 */
namespace AdwordRelated.Common
{
    internal static class Constants
    {
        internal static class Paths
        {
            /// <summary>
            ///     国家旗帜的资源名，参数为小写的国家代码
            /// </summary>
            public const string CountryFormat = "area_{0}";
        }
    }
}
