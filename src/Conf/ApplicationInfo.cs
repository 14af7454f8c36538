using System.Reflection;
using System.Windows.Forms;

namespace Branetra.nex.Conf
{
	/// <summary>
	/// Common application variable class.
	/// </summary>
    public class ApplicationInfo
    {
        private const string PRODUCT_VERSION = "1.1.0";

        public static string ProductName
        {
            get { return Application.ProductName; }
        }

        public static string ProductVersion
        {
            get { return PRODUCT_VERSION; }
        }

        public static string ProductNameVersion
        {
            // For a product name "Sample" this yields "Sample ver.1.1.0".
            get { return ProductName + " ver." + ProductVersion ;}
        }

        public static string Copyright
        {
            get { return AssemblyCopyright + " " + AssemblyCompany + ", All rights reserved."; }
        }

        public static string AssemblyCopyright
        {
            get
            {
                object[] attr = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attr.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attr[0]).Copyright;
            }
        }

        public static string AssemblyCompany
        {
            get
            {
                object[] attr = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attr.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attr[0]).Company;
            }
        }
   }
}
