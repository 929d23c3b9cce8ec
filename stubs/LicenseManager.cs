// Stand-in for the outside LicenseManager library: the licence types that frmMain and
// CProductProperty use. It holds no licence and grants nothing by itself.
using System;

namespace LicenseManager
{
    public enum enProductEdition { Customer, Professional, Enterprise, Unknown }

    public enum enVersionType { Release, Test, Enterprise }

    public enum enLicenseManagerResponse { Successful, Failed }

    /// <summary>What a licensed product takes from the licence manager (frmMain implements it).</summary>
    public interface ILicenseData
    {
        enLicenseManagerResponse SetApplicationProductEdition(enProductEdition ProductEdition);
        enLicenseManagerResponse SetApplicationVersionType(enVersionType VersionType);
        enLicenseManagerResponse SetApplicationLimitationCount(int LimitationCount);
        enLicenseManagerResponse SetApplicationProfile(string Profile);
    }

    public class CLicenseParameters
    {
    }

    [Serializable]
    public class CProductProperties
    {
        public string Product, ProductID, Title, Version, FileVersion, Culture, Company, Copyright;
        public string ProductDependency, Text, ToolTip;
        public System.Drawing.Icon ProductIcon;
        public System.Drawing.Image ProductImage;
    }
}
