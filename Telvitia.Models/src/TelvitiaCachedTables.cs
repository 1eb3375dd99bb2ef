/*
 * Integer ids of cached lookup tables, held as 34 distinct public constants with values from 2 to
 * 189.
 */
namespace Telvitia.Models
{
    /// <summary>
    /// Because these are const, each value is copied into calling assemblies at compile time, so a
    /// changed number takes effect there only after those callers are rebuilt.
    /// </summary>
    public static class TelvitiaCachedTables
    {
        // override table ids take precendence due to their finite numbering
        public const int EDSVCE = 75; // Did not have a table constant defined
        public const int CPTYPES = 42;
        public const int OUTDEVTYPE = 39;
        public const int MONTYPE = 45;
        public const int PANELTYPE = 108;
        public const int MONGRP = 105;
        public const int TXPROTFMT = 154;
        public const int AUDIO_D = 58;
        public const int FAANL = 85;
        public const int VIDEO = 163;
        public const int ACTCMPNY = 189;
        public const int PERMTYPE = 113;
        public const int COPTIONS = 180;
        public const int TXTYPE = 155;
        public const int AUDIO = 59;
        public const int SCRIPTMSG = 141;
        public const int GRPCODE = 16;
        public const int RECLINEDES = 124;
        public const int PLANS = 118;
        public const int PLANAREA = 116;
        public const int EVENTCAT = 76;
        public const int LOCALE = 4;
        public const int PROFILE = 122;
        public const int AUTHORITY = 20;
        public const int GBLHOL = 86;
        public const int MOPTIONS = 106;
        public const int THREAT = 149;
        public const int COUNTRY = 3;
        public const int SUBTYPE = 6;
        public const int TIMEZONE = 5;
        public const int CLASSCODE = 17;
        public const int PROFILE_D = 121;
        /// <summary>
        /// COUNTRY_D 2 and COUNTRY 3 are separate ids, as are PROFILE_D 121 and PROFILE 122, and
        /// AUDIO_D 58 and AUDIO 59; each suffixed id is one below its unsuffixed partner.
        /// </summary>
        public const int COUNTRY_D = 2;
        public const int EVENTDEF = 79;
    }
}
