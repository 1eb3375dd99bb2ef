/*
 * Command list kinds MainList 0 and SubList 1.
 */
namespace Telvitia.Models
{
    public enum CMDTYPE
    {
        MainList = 0,
        SubList = 1
    };
}
