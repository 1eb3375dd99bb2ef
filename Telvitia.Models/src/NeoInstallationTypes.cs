using System;

namespace Telvitia.Models
{
    /// <summary>
    /// Each member is a single bit, so installations can be combined, e.g. SysaZa | MDK = 5. The
    /// type has no zero member, so a variable with no bits set has no name.
    /// </summary>
    [Flags]
    public enum NeoInstallationTypes
    {
        SysaZa = 1 << 0,
        Telvitia = 1 << 1,
        MDK = 1 << 2,
    }
}
