/*
 * Operator response slots numbered implicitly from 1 to 7, ending at CreateDate.
 */
using System;

namespace Telvitia.Models
{
    public enum CollectorOperatorResponse
    {
          OperatorId = 1
        , Type
        , Time
        , MonitoringGroup
        , Priority
        , AlarmNo
        , CreateDate
    }
}
