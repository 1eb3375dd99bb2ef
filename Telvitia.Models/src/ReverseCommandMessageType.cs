/*
 * Names reverse-command response codes: QUEUE_ERROR, SENT and UNKNOWN take -3 to -1, ACCEPTED is
 * 0, and the remaining codes run 1 to 10 in declaration order.
 */
namespace Telvitia.Models
{

    public enum ReverseCommandMessageType
    {
        REVCMD_RESP_QUEUE_ERROR = -3,
        REVCMD_RESP_SENT        = -2,
        REVCMD_RESP_UNKNOWN     = -1,
        REVCMD_RESP_ACCEPTED    =  0,
        REVCMD_RESP_DATA_WAITING_FRST	= 1,
        REVCMD_RESP_DATA_WAITING_MID	= 2,
        REVCMD_RESP_DATA_WAITING_LAST	= 3,
        REVCMD_RESP_COMPLETED_ACK		= 4,
        REVCMD_RESP_COMPLETED_NAK		= 5,
        REVCMD_RESP_ERROR				= 6,
        REVCMD_RESP_TIMEOUT				= 7,
        REVCMD_RESP_PROCESSING			= 8,
        REVCMD_RESP_CONNECTED           = 9,
        REVCMD_RESP_DISCONNECTED        = 10

    }

}
