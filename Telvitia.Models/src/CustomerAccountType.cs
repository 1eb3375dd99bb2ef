using System;

namespace Telvitia.Models
{
    /// <summary>
    /// The values are stored in two different columns: 1 and 2 are kept as CustType, while 10 and
    /// 20 are kept as CustStatus.
    /// </summary>
    public enum CustomerAccountType
    {
        NormalAccount = 0,       // Original account type
        MainAccount = 1,         // Main Account Type (used in table as CustType)
        SubAccount = 2,          // Sub Account Type (used in table as CustType)
        TemplateAccount = 10,    // Template Acccount Type (used in table as CustStatus)
        SystemAccount = 20       // System Account Type (used in table as CustStatus)
    }
}
