namespace AdwordRelated.Common.ExportComponent
{
    /// <summary>
    /// Amount is the number of stored items read, Count the number of rows exported.
    /// </summary>
    public class Report
    {
        public int Count { get; set; }

        public int Amount { get; set; }

        public override string ToString()
        {
            return string.Format("Items read: {0}\r\nRows exported: {1}", Amount, Count);
        }
    }
}
