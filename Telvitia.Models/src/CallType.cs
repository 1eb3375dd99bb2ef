/*
 * Call kinds; Unknown is -1, so the default 0 is OpenVoice.
 */
namespace Telvitia.Models
{
    public enum CallType
    {
        Unknown = -1,
        OpenVoice = 0,
        TwoWay = 1,
        SoloProject = 2,
        Agent = 3
    }
}
