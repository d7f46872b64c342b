namespace AdwordRelated.Common.Data
{
    using System;

    /// <summary>
    /// What the store offers the exporters.
    /// </summary>
    public interface IItemDataStore
    {
        int EnumStoreItemDatas(Action<StoreItemData> enumFunc, int bufferSize = 500);

        long? GetStoreItemMaxId();

        long? GetStoreItemMinId();

        long ExportDataTableToDataBase(string database);
    }
}
