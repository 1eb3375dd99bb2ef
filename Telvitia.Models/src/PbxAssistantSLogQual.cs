/*
 * Names PBX assistant log qualifiers, numbered 0 to 8 in declaration order.
 */
namespace Telvitia.Models
{
    public enum PbxAssistantSLogQual
    {
        AgentAvail = 0,
        AcceptCall = 1,
        PlayMessage = 2,
        RegjectCall = 3,
        DropCall = 4,
        HoldCall = 5,
        RetrieveCall = 6,
        TransferCall = 7,
        MissedCall = 8
    }
}
