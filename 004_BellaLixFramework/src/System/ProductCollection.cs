/*
 * Builds a list of installed programs by reading the uninstall entries under HKEY_LOCAL_MACHINE in
 * the registry, not through WMI. The constructor creates an empty Products list and fills it
 * straight away, so the list is complete once construction returns. Only subkeys with a non-empty
 * DisplayName become entries, and each entry carries that name.
 */
using System;
using System.Collections.Generic;
using System.Management;
using Microsoft.Win32;
using BellaLix.Utility;

namespace BellaLix.Framework.System
{
    public class ProductCollection
    {
        /// <summary>
        /// There is one entry per qualifying uninstall subkey, in the order GetSubKeyNames returns
        /// them. Two subkeys with the same DisplayName produce two entries.
        /// </summary>
        public List<Product> Products { get; set; }
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ProductCollection()
        {
            // The list is created before the fill, so Products is non-null even when the registry
            // adds nothing.
            Products = new List<Product>();
            GetProductDetails();
        }
        private void GetProductDetails()
        {
            String uninstallRegistryKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

            try
            {
                // Registry.LocalMachine opens the view that matches the process bitness, so a
                // 32-bit process on 64-bit Windows reads the redirected 32-bit uninstall key.
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(uninstallRegistryKey))
                {
                    foreach (string skName in rk.GetSubKeyNames())
                    {
                        using (RegistryKey sk = rk.OpenSubKey(skName))
                        {
                            // Subkeys whose DisplayName is missing or converts to an empty string
                            // are skipped.
                            if (!String.IsNullOrEmpty(Utility.Common.ToString(sk.GetValue("DisplayName"))))
                            {
                                var product = new Product();

                                product.Name = Utility.Common.ToString(sk.GetValue("DisplayName"));

                                Products.Add(product);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Entries created by GetProductDetails get only Name; the other members keep their type
        /// defaults.
        /// </summary>
        public class Product
        {
            public int AssignmentType { get; set; }
            public string Caption { get; set; }
            public string Description { get; set; }
            public string IdentifyingNumber { get; set; }
            public string InstallDate { get; set; }
            public DateTime InstallDate2 { get; set; }
            public string InstallLocation { get; set; }
            public int InstallState { get; set; }
            public string HelpLink { get; set; }
            public string HelpTelephone { get; set; }
            public string InstallSource { get; set; }
            public string Language { get; set; }
            public string LocalPackage { get; set; }
            public string Name { get; set; }
            public string PackageCache { get; set; }
            public string PackageCode { get; set; }
            public string PackageName { get; set; }
            public string ProductID { get; set; }
            public string RegOwner { get; set; }
            public string RegCompany { get; set; }
            public string SKUNumber { get; set; }
            public string Transforms { get; set; }
            public string URLInfoAbout { get; set; }
            public string URLUpdateInfo { get; set; }
            public string Vendor { get; set; }
            public int WordCount { get; set; }
            public string Version { get; set; }
        }
    }
}
