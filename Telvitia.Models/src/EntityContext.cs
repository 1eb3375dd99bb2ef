/*
 * Pairs a contact type with a serial number to name one entity. None is a shared instance meaning
 * no entity.
 */
namespace Telvitia.Models
{
    public class EntityContext
    {
        /// <summary>
        /// Built once when the class is first used, with ContactType.Unknown and serial -1; None
        /// returns this same object on every call.
        /// </summary>
        public static EntityContext s_none = new EntityContext(ContactType.Unknown, -1);
        public static EntityContext None { get { return s_none; } }

        public EntityContext(ContactType contactType, int serialNo)
        {
            this.ContactType = contactType;
            // Both properties have private setters, so they can change only in this constructor.
            this.SerialNo = serialNo;
        }

        public ContactType ContactType { get; private set; }
        public int SerialNo { get; private set; }
    }
}
