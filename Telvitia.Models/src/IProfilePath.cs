/*
 * Contract for a type that exposes a read-only string profile path.
 */
namespace Telvitia.Models
{
    public interface IProfilePath
    {
        string ProfilePath { get; }
    }
}
