using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Microsoft.HomeServer.SDK;
using Microsoft.HomeServer.SDK.Interop.v1;
using Microsoft.HomeServer.Controls;

using IMServeLib;

namespace ServerAddIn
{
    /// <summary>
    /// Static class that provids generic utility functions
    /// </summary>
    static class Utility
    {
        #region Product Details
        static string _ProductShortName = null;
        /// <summary>
        /// Gets or sets the product short name.  Example: "IMServe"
        /// </summary>
        public static string ProductShortName
        {
            get { return _ProductShortName; }
            set { _ProductShortName = value; }
        }

        static string _ProductLongName = null;
        /// <summary>
        /// Gets or sets the product long name. Example: "IMServe for Windows Home Server"
        /// </summary>
        public static string ProductLongName
        {
            get { return _ProductLongName; }
            set { _ProductLongName = value; }
        }

        static string _ProductVersion = null;
        /// <summary>
        /// Gets or sets the product version. Example: "1.1"
        /// </summary>
        public static string ProductVersion
        {
            get { return _ProductVersion; }
            set { _ProductVersion = value; }
        }

        static string _ProductPurchaseUrl = null;
        /// <summary>
        /// Gets or sets the product purchase URL.
        /// </summary>
        public static string ProductPurchaseUrl
        {
            get { return _ProductPurchaseUrl; }
            set { _ProductPurchaseUrl = value; }
        }

        static string _ProductManufacturer = null;
        /// <summary>
        /// Gets or sets the product manufacturer name.
        /// </summary>
        public static string ProductManufacturer
        {
            get { return _ProductManufacturer; }
            set { _ProductManufacturer = value; }
        }
        #endregion

        /// <summary>
        /// Binary units, where each step is 1024 times the last. For example, 1536 gives "1.50" in
        /// the KB format and 1073741824 gives "1.00" in GB. Values under 1024, including negative
        /// ones, are shown as whole bytes. The digits follow the current culture's decimal
        /// separator.
        /// </summary>
        public static string FormatSize(Int64 nSize)
        {
            String strText = string.Empty;

            if (nSize>=1099511627776)
            {
                Double mult = 1099511627776;
                // mult is a Double, so the division keeps the fraction rather than truncating.
                Double val = nSize/mult;
                strText = string.Format(Resources.str_format_tb, val.ToString("F2"));
            }
            else if (nSize>=1073741824)
            {
                Double mult = 1073741824;
                Double val = nSize/mult;
                strText = string.Format(Resources.str_format_gb, val.ToString("F2"));
            }
            else if (nSize>=1048576)
            {
                Double mult = 1048576;
                Double val = nSize/mult;
                strText = string.Format(Resources.str_format_mb, val.ToString("F2"));
            }
            else if (nSize>=1024)
            {
                Double mult = 1024;
                Double val = nSize/mult;
                strText = string.Format(Resources.str_format_kb, val.ToString("F2"));
            }
            else
            {
                strText = string.Format(Resources.str_format_bytes, nSize.ToString());
            }
            return strText;
        }

        /// <summary>
        /// Only paths starting with d:\shares\ (case ignored) are rewritten. For example,
        /// "D:\Shares\Public\Logs" becomes "\\" + machine name + "\Public\Logs". Any other path is
        /// returned unchanged.
        /// </summary>
        public static string GetUncFriendlyShare(string Path)
        {
            // Typically, the share path is something like "d:\shares\public".
            // The UNC path is "\\machinename\public".
            string shareUNC = "";

            // The trailing backslash is part of the match, so "d:\shares" on its own is returned
            // as is.
            string dDriveShareLocation = @"d:\shares\";
            if (Path.StartsWith(dDriveShareLocation, StringComparison.OrdinalIgnoreCase))
            {
                shareUNC = Path.Remove(0, dDriveShareLocation.Length);
                Path = "\\\\" + Environment.MachineName + "\\" + shareUNC;
            }
            return Path;
        }

    }
}
