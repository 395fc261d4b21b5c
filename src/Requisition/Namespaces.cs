// ASP.requisition_additem_aspx imports RentaNix.Utilities, whose pages join the build separately: one type
// keeps the using directive compiling without them.
namespace RentaNix.Utilities { internal static class NamespacePlaceholder { } }
