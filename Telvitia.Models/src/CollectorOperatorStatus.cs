/*
 * Operator status slots numbered implicitly from Session 1 to CreateDate 17; each member is one
 * more than the one before, so inserting a member renumbers every member after it.
 */
namespace Telvitia.Models
{
    public enum CollectorOperatorStatus
    {
          Session = 1
        , OperatorId
        , OperatorWorkstation
        , Machine
        , Extension
        , AlarmHandler
        , MonitoringGroup
        , Types
        , AutoGet
        , Paused
        , AlarmPriority
        , TotalHandled
        , CloseAlarmPriority
        , CloseAlarmEvCode
        , SessionTime
        , Closed
        , CreateDate
    }
}
