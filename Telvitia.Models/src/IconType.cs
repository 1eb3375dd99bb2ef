/*
 * Map icon kinds numbered explicitly from 0 to 39 with no gaps, with None as the default 0.
 */
namespace Telvitia.Models
{
    public enum IconType
    {
        None = 0,
        ZoneDetector = 1,
        Reader = 2,
        /// <summary>
        /// CameraSE is 3; the other camera directions come later, at 17 to 23, and the face
        /// variants at 24 to 32.
        /// </summary>
        CameraSE = 3,
        Microphone = 4,
        Control = 5,
        Sensor = 6,
        URL = 7,
        Link = 8,
        LightBulb = 9,
        Window = 10,
        FireHydrant = 11,
        Headphones = 12, 
        LightBulb2 = 13,
        Panel = 14,
        Person = 15,
        Door = 16,
        CameraNE = 17,
        CameraSW = 18,
        CameraNW = 19,
        CameraW = 20,
        CameraN = 21,
        CameraE = 22,
        CameraS = 23,
        CameraFaceNW = 24,
        CameraFaceN = 25,
        CameraFaceNE = 26,
        CameraFaceE = 27,
        CameraFaceSE = 28,
        CameraFaceS = 29,
        CameraFaceSW = 30,
        CameraFaceW = 31,
        CameraFacePTZ = 32,
        BeamDetector = 33, 
        DuctDetector = 34,
        FlowDetector = 35,
        TamperSwitch = 36,
        HeatDetector = 37,
        FirePullStation = 38,
        /// <summary>
        /// SmokeDetector, at 39, is the highest value.
        /// </summary>
        SmokeDetector = 39
    }
}
