/*
 * Progress slots numbered implicitly from 1: MonitoringGroup is 1 and Type is 2, AverageN is N+2
 * and MaxN is N+12, so Max10 is 22 and CreateDate is 23.
 */
using System;

namespace Telvitia.Models
{
    public enum CollectorAlarmProgress
    {
          MonitoringGroup = 1
        , Type
        , Average1
        , Average2
        , Average3
        , Average4
        , Average5
        , Average6
        , Average7
        , Average8
        , Average9
        , Average10
        , Max1
        , Max2
        , Max3
        , Max4
        , Max5
        , Max6
        , Max7
        , Max8
        , Max9
        , Max10
        , CreateDate
    }
}
