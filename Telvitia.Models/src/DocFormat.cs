/*
 * Document formats Pdf 0 and Rtf 1; these numbers differ from FileType, where PDF is 1.
 */
namespace Telvitia.Models
{
    public enum DocFormat
    {
        Pdf = 0,
        Rtf = 1,
    }
}
