/*
 * Content and media formats grouped by number range: text formats 1 to 4, video from 1000, audio
 * from 5000 and Other at 9999, so the range a value lies in tells its kind. No member is 0, so the
 * default value is unnamed.
 */
namespace Telvitia.Models
{
    public enum AudioVideoFormat
    {
        PlainText = 1,
        Html = 2,
        Xml = 3,
        Url = 4,
        // video
        OzVideo = 1000,
        RedcareNgr = 1001,
        RsiMpg = 1002,
        RsiJpg = 1003,
        Mpeg = 1004,
        Avi = 1005,
        Mov = 1006,
        Wmv = 1007,
        Jpg = 1008,
        March5Avi = 1009,
        HoneywellRem = 1010,
        BoschVcsMpg = 1011,
        GeutebrueckGvi = 1012,
        ExacvisionAvi = 1013,
        AxisAmcAsf = 1014,
        Domonial = 1015,
        Flv = 1016,
        ViqicvrMp4 = 1017,
        // audio
        Wav = 5000,
        Mp3 = 5001,
        Wma = 5002,
        SoloProtectWavFirst = 5997,
        SoloProtectWavMiddle = 5998,
        SoloProtectWavLast = 5999,      
        // other
        Other = 9999,
    }
}
