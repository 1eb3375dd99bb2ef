/*
 * Alarm count slots numbered implicitly from 1, three per priority in the order Status, Color,
 * count. PriorityNStatus is therefore 3N-2, PriorityNColor is 3N-1 and PriorityN is 3N, so
 * Priority10 is 30. Suspended through CreateDate take 31 to 39. Inserting a member shifts every
 * later value.
 */
namespace Telvitia.Models
{
    public enum CollectorAlarmCounts
    {
        Priority1Status = 1,
        Priority1Color,
        Priority1,
        Priority2Status,
        Priority2Color,
        Priority2,
        Priority3Status,
        Priority3Color,
        Priority3,
        Priority4Status,
        Priority4Color,
        Priority4,
        Priority5Status,
        Priority5Color,
        Priority5,
        Priority6Status,
        Priority6Color,
        Priority6,
        Priority7Status,
        Priority7Color,
        Priority7,
        Priority8Status,
        Priority8Color,
        Priority8,
        Priority9Status,
        Priority9Color,
        Priority9,
        Priority10Status,
        Priority10Color,
        Priority10,
        Suspended,
        SuspendedColor, 
        New,
        NewColor, 
        Actioned,
        ActionedColor, 
        Viewed, 
        ViewedColor, 
        CreateDate
    }
}
