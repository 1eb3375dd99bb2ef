namespace Telvitia.Models
{
    /// <summary>
    /// The values are implicit from position, as the doc comments record: None = 0 through
    /// SmokeDetector = 39. Comapss then jumps to an explicit 48, so 40-47 are unassigned. A member
    /// inserted before SmokeDetector would renumber every later icon, and the Value doc comments
    /// would go out of step with the code.
    /// </summary>
    public enum PlanItemIconType
    {
        /// <summary>
        /// Value = 0
        /// </summary>
        None,
        /// <summary>
        /// Value = 1
        /// </summary>
        ZoneDetector,
        /// <summary>
        /// Value = 2
        /// </summary>
        Reader,
        /// <summary>
        /// Value = 3
        /// </summary>
        Camera,
        /// <summary>
        /// Value = 4
        /// </summary>
        Microphone,
        /// <summary>
        /// Value = 5
        /// </summary>
        Control,
        /// <summary>
        /// Value = 6
        /// </summary>
        Sensor,
        /// <summary>
        /// Value = 7
        /// </summary>
        URLOrOther,
        /// <summary>
        /// Value = 8
        /// </summary>
        Link,
        /// <summary>
        /// Value = 9
        /// </summary>
        LightBulb,
        /// <summary>
        /// Value = 10
        /// </summary>
        Window,
        /// <summary>
        /// Value = 11
        /// </summary>
        FireHydrant,
        /// <summary>
        /// Value = 12
        /// </summary>
        Headphones,
        /// <summary>
        /// Value = 13
        /// </summary>
        LightBulb2,
        /// <summary>
        /// Value = 14
        /// </summary>
        Panel,
        /// <summary>
        /// Value = 15
        /// </summary>
        Person,
        /// <summary>
        /// Value = 16
        /// </summary>
        Door,
        /// <summary>
        /// Value = 17
        /// </summary>
        Camera_NE,
        /// <summary>
        /// Value = 18
        /// </summary>
        Camera_SW,
        /// <summary>
        /// Value = 19
        /// </summary>
        Camera_NW,
        /// <summary>
        /// Value = 20
        /// </summary>
        Camera_W,
        /// <summary>
        /// Value = 21
        /// </summary>
        Camera_N,
        /// <summary>
        /// Value = 22
        /// </summary>
        Camera_E,
        /// <summary>
        /// Value = 23
        /// </summary>
        Camera_S,
        /// <summary>
        /// Value = 24
        /// </summary>
        Camera_Face_NW,
        /// <summary>
        /// Value = 25
        /// </summary>
        Camera_Face_N,
        /// <summary>
        /// Value = 26
        /// </summary>
        Camera_Face_NE,
        /// <summary>
        /// Value = 27
        /// </summary>
        Camera_Face_E,
        /// <summary>
        /// Value = 28
        /// </summary>
        Camera_Face_SE,
        /// <summary>
        /// Value = 29
        /// </summary>
        Camera_Face_S,
        /// <summary>
        /// Value = 30
        /// </summary>
        Camera_Face_SW,
        /// <summary>
        /// Value = 31
        /// </summary>
        Camera_Face_W,
        /// <summary>
        /// Value = 32
        /// </summary>
        Camera_FacePTZ,

        /// <summary>
        /// Value = 33
        /// </summary>
        BeamDetector,
        /// <summary>
        /// Value = 34
        /// </summary>
        DuctDetector,
        /// <summary>
        /// Value = 35
        /// </summary>
        FlowDetector,
        /// <summary>
        /// Value = 36
        /// </summary>
        TamperSwitch,
        /// <summary>
        /// Value = 37
        /// </summary>
        HeatDetector,
        /// <summary>
        /// Value = 38
        /// </summary>
        FirePullStation,
        /// <summary>
        /// Value = 39
        /// </summary>
        SmokeDetector,

        /// <summary>
        /// Value = 48
        /// </summary>
        Comapss = 48,
    }
}
