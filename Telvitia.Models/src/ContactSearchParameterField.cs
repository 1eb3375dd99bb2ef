namespace Telvitia.Models
{
    public enum ContactSearchParameterField
    {
        /// <summary>
        /// -1 marks an unknown field; no member is 0, so the default value is unnamed.
        /// </summary>
        SRCH_UNKNOWN = -1,

        // Customer searches
        SRCH_CUSTID = 1,
        SRCH_CUSTMAIN = 2,
        SRCH_CUSTMASTER = 3,
        SRCH_CUSTINSTNO = 4,
        SRCH_CUSTBRANCH = 5,              // NOT SUPPORTED
        SRCH_CUSTACCTID = 6,
        SRCH_CUSTTYPE = 7,
        SRCH_CUSTDLRCHG = 8,

        // Common searches
        SRCH_NAME = 11,
        SRCH_INSTNAME = 12,
        SRCH_SUBTYPE = 13,
        SRCH_GROUP = 14,
        SRCH_GENPASSWD = 15,
        SRCH_PERMIT = 16,
        SRCH_AC_CARDS = 17,

        // Installer searches
        SRCH_INSTID = 21,
        SRCH_INSTMASTER = 22,
        SRCH_INSTACCTID = 23,

        // Branch search
        SRCH_BRANCHID = 31,

        // Record line search
        SRCH_RECLINEDES = 33,
        SRCH_TRANSID = 34,
        SRCH_TRANSREF = 35,

        // Agency search
        SRCH_AGENCYID = 41,

        // Authority search
        SRCH_AUTHID = 51,

        // Person searches
        SRCH_PERSONID = 101,
        SRCH_PASSWD = 102,
        SRCH_VRTID = 103,
        SRCH_WEBID = 104,

        // Companies searches
        SRCH_STREET = 201,
        SRCH_ADDR1 = 202,
        SRCH_ADDR2 = 203,
        SRCH_CITY = 204,
        SRCH_REGION = 205,
        SRCH_POST = 206,
        SRCH_COUNTRY = 207,

        // Contact search (OCX)
        SRCH_CONTPASSWD = 211,
        SRCH_CONTNAME = 212,
        SRCH_CONTCONTPOINT = 213,
        SRCH_CONTCONTID = 214,
        /// <summary>
        /// The contact codes jump here from 214 to 221, so 215 to 220 have no member.
        /// </summary>
        SRCH_CONTPOINT = 221,
        SRCH_COMMSTATE = 222
    }
}
