/*
 * Names SignalR registry keys starting at 1; 0 has no name.
 */
namespace Telvitia.Models
{
    public enum SignalRRegistryKeys
    {
        WorkstationId = 1,
        RunKeyword = 2
    }
}
