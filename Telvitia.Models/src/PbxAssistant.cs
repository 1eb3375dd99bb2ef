/*
 * Names PBX assistant operator modes; None is 0, the default.
 */
namespace Telvitia.Models
{
    public enum PbxAssistant
    {
        None = 0,
        CentralStationOperator = 1,
        DealerRestrictedOperator = 2,
        BranchRestrictedOperator = 3
    }
}
