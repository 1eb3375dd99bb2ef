/*
 * Names SignalR client kinds: WebClient 0, VideoControlCenter 1, Unknown 999.
 */
namespace Telvitia.Models
{
	public enum SignalRClientType
	{
		WebClient,
		VideoControlCenter,
		Unknown = 999
	};
}
