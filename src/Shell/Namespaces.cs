// Namespaces that compiled files import (New.aspx.cs, ApexDAL.cs, materialreturn_viewcart_aspx) but take no type from.
namespace RentaNix.DALFunc { }
namespace RentaNix.Commands { }
namespace System.Web.UI.WebControls.DataVisualization.Charting { }
