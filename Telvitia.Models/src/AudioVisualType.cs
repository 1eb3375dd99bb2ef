/*
 * Audio or video kind, with Unknown as the default 0.
 */
namespace Telvitia.Models
{
        public enum AudioVisualType
        {
            Unknown = 0,
            Audio = 1,
            Video = 2
        }
}
