// Stand-in for System.Management (Windows Management Instrumentation): the searcher takes a
// namespace and a WQL query, and Get() runs the query against the classes this stand-in knows.
using System.Collections.Generic;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string scope;
        private readonly string query;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.scope = scope;
            query = queryString;
        }

        /// <summary>
        /// Runs the query: reads every instance of the class from the machine, keeps those the
        /// WHERE clause accepts, and limits them to the selected properties.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            string ns = (scope ?? "").Replace('/', '\\').TrimStart('\\');
            if (!ns.Equals(@"root\CIMV2", StringComparison.OrdinalIgnoreCase))
                throw new ManagementException("Invalid namespace");

            var wql = WqlQuery.Parse(query);
            var wmiClass = WmiClass.Find(wql.ClassName);
            if (wmiClass == null) throw new ManagementException("Invalid class");

            IEnumerable<string> selected = wql.SelectsAll ? wmiClass.Properties : wql.Properties;
            foreach (string name in selected.Concat(wql.Conditions.Select(c => c.Property)))
                if (!wmiClass.Properties.Contains(name, StringComparer.OrdinalIgnoreCase))
                    throw new ManagementException("Invalid query");

            var results = new List<ManagementObject>();
            foreach (Dictionary<string, object> values in wmiClass.Instances(MachineRoot.Path))
            {
                var instance = new ManagementObject(wmiClass.Properties, values);
                if (wql.Conditions.All(c => c.Matches(instance[c.Property])))
                    results.Add(new ManagementObject(selected, values));
            }
            return new ManagementObjectCollection(results);
        }
    }
}
