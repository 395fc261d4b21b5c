/*
 * One picked PO number, as POList keeps it in session.
 */
namespace RentaNix.Reports
{
    public class SelectedPO
    {
        public string PO { get; set; }
    }
}
