namespace AdwordRelated.Properties
{
    using System.Resources;

    /// <summary>
    ///     The program's flag images are the Core's: this manager reads the Core's resource set.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("AdwordRelated.Core.Properties.Resources", typeof(Core.Data.ImageHelper).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
