// Stand-in for System.Management (Windows Management Instrumentation): one instance of a WMI
// class. Its indexer gives a property's value typed as WMI types it (string, uint, ulong, bool,
// string[]), null for a property the machine does not report, and throws for a name the class or
// the query's select list does not have.
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly HashSet<string> names;
        private readonly Dictionary<string, object> values;

        internal ManagementObject(IEnumerable<string> propertyNames, Dictionary<string, object> values)
        {
            names = new HashSet<string>(propertyNames, StringComparer.OrdinalIgnoreCase);
            this.values = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
        }

        public object this[string propertyName]
        {
            get
            {
                if (propertyName == null || !names.Contains(propertyName)) throw new ManagementException("Not found");
                object value;
                return values.TryGetValue(propertyName, out value) ? value : null;
            }
        }
    }
}
