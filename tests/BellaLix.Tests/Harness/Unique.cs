using System;

namespace BellaLix.Tests.Harness
{
    /// <summary>
    /// Names no other test or run uses, so that each test finds its own records.
    /// </summary>
    public static class Unique
    {
        /// <summary>Eight hexadecimal digits of a new GUID.</summary>
        public static string Tag()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>The prefix, a hyphen and a new tag: "Contact-1f3a9c2e", one word wherever it is written.</summary>
        public static string Name(string prefix)
        {
            return prefix + "-" + Tag();
        }
    }
}
