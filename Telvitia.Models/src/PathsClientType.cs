// ReSharper disable InconsistentNaming

namespace Telvitia.Models
{
    public enum PathsClientType
    {
        /// <summary>
        /// Values are implicit: All_Or_Unspecified is 0 and MDKNEO is 8; inserting a member shifts
        /// every later value.
        /// </summary>
        All_Or_Unspecified,
        OperatorWorkstation,
        SupervisorWorkstation,
        SysaZa_ASP,
        SysaZa_Silverlight,
        DataWarehouse,
        SysaZaNEO,
        TelvitiaNEO,
        MDKNEO
    }
}
