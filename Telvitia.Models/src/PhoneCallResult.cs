// ReSharper disable InconsistentNaming

namespace Telvitia.Models
{
    public enum PhoneCallResult
    {
        /// <summary>
        /// default(PhoneCallResult) is Unknown, not DoesNotApply, because DoesNotApply is -1 and
        /// must be set explicitly.
        /// </summary>
        DoesNotApply = -1,

        Unknown = 0,
        Contacted = 1,
        Busy = 2,
        NotIn = 3,
        Error = 4,
        LeftMessage = 5,
        NoAnswer = 6,
        Abort = 7,
        WontRespond = 8
    }
}
