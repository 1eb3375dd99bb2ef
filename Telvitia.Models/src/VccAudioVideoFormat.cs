/*
 * Names media and content formats in explicit numeric bands: 1 to 4 for text, markup and URL, 1000
 * to 1017 for video and image formats, 5000 to 5002 and 5997 to 5999 for audio, and 9999 for
 * Other.
 */
namespace Telvitia.Models
{
    public enum VccAudioVideoFormat
    {
        PlainText = 1,
        Html = 2,
        Xml = 3,
        Url = 4,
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
        Wav = 5000,
        Mp3 = 5001,
        Wma = 5002,
        SoloProtectWavFirst = 5997,
        SoloProtectWavMiddle = 5998,
        SoloProtectWavLast = 5999,
        Other = 9999
    }
}
