/*
 * File kinds numbered 1 to 4; no member is 0, so the default value is unnamed.
 */
namespace Telvitia.Models
{
    public enum FileType
    {
        PDF = 1,
        XLSX = 2,
        RTF = 3,
        WAV = 4
    }
}
