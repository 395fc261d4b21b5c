namespace RentaNix
{
    public partial class About : BasePage
    {
    }
}
