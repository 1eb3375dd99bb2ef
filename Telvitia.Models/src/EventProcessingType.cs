/*
 * Event processing stage: normal 0 or post 1.
 */
namespace Telvitia.Models
{
    public enum EventProcessingType
    {
        NormalEventProcessing = 0,
        PostEventProcessing = 1
    }
}
