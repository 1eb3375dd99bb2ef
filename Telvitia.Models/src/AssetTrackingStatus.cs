/*
 * Asset tracking states numbered 0 to 3, with Stopped as the default.
 */
namespace Telvitia.Models
{
    public enum AssetTrackingStatus
    {
        Stopped = 0,
	    LateToStart = 1,
	    LateToCheckIn = 2,
	    Current = 3
    }
}
