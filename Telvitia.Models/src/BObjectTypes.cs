/*
 * Stored object kinds: 0 to 4 in sequence, then steps of ten from 10 to 60, with ExternalReport at
 * 1000.
 */
namespace Telvitia.Models
{
    public enum BObjectTypes
    {
        Sound = 0,
        Toolbar = 1,
        Profile = 2,
        BrandingData = 3,
        AlarmLayout = 4,
        Program = 10,
        VideoHtml = 20,
        ModuleProp = 30,
        AudioHtml = 40,
        MappingHtml = 50,
        DashboardLayout = 60,
        ExternalReport = 1000
    }
}
