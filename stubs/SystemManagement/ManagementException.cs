// Stand-in for System.Management (Windows Management Instrumentation): the error a query or a
// property lookup raises, with WMI's wording ("Invalid class", "Invalid query", "Not found").
namespace System.Management
{
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }
}
