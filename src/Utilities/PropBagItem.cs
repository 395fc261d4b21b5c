namespace RentaNix.DAL
{
    /// <summary>
    /// A setting's name and value as the TestEmail page lists them.
    /// </summary>
    public class PropBagItem
    {
        public string PropName { get; set; }
        public string PropValue { get; set; }
    }
}
