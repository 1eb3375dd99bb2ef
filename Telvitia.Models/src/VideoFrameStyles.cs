/*
 * Names video frame sequencing styles; the default is SequentialMultipleFrames.
 */
namespace Telvitia.Models
{
    public enum VideoFrameStyles
    {
        SequentialMultipleFrames = 0,
        SequentialSingleFrame = 1
    }
}
