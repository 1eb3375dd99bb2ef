/*
 * Comment kinds: Any is -1, Temporary, Standing and SpecialInst are 0 to 2, and the rest are
 * spaced by hundreds or thousands up to ContactList 9999.
 */
namespace Telvitia.Models
{
    public enum CommentType
    {
        Any = -1,
        Temporary = 0,
        Standing = 1,
        SpecialInst = 2,
        InHouse = 100,
        HelpOther = 200,
        SignalInstructions = 300,
        ContactNotes = 400,
        PagerMessage = 500,
        TransmitterNotes = 600,
        Reminder = 700,
        StormDescriptions = 1000,
        CLogCustomLayout = 2000,
        ContactList = 9999,
    }
}
