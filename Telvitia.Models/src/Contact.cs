using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Identifies a company, person, installer, or branch that has a lifecycle within the system and represents a recipient and/or organization for
    /// which communication go between. This contects extends all contact types including: 
    /// Contact (Anonymouse), 
    /// Company, 
    /// Customer, 
    /// Installer, 
    /// Person, 
    /// Branch (A customers installer), 
    /// Agency (A copany that runs stations), 
    /// Authority (A public safety organization)
    /// </summary>
    [DataContract]
    [Table("CONTACT")]//Contact does not have a specific Contact url since Anonymouse and Person do not have lifecycles within the commrecord
    public class Contact : Resource
    {
        /// <summary>
        /// The type of contact it is i.e... Customer, Installer, Person, etc...
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Table("COMPANY")]
        [Table("CUSTOMER")]
        [Table("INSTALLER")]
        [Table("BRANCH")]
        [Table("AGENCY")]
        [Table("AUTHORITY")]
        [Table("PERSON")]
        [Column("CONTTYPE")]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// The unique identification number of the customer, based on the ContactType.
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [Table("COMPANY")]
        [Table("CUSTOMER")]
        [Table("INSTALLER")]
        [Table("BRANCH")]
        [Table("AGENCY")]
        [Table("AUTHORITY")]
        [Table("PERSON")]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        /// <summary>
        /// The logon of the operator. This field must be unique.
        /// </summary>
        [DataMember]
        [Table("COMPANY")]
        [Table("CUSTOMER")]
        [Table("INSTALLER")]
        [Table("BRANCH")]
        [Table("AGENCY")]
        [Table("AUTHORITY")]
        [Table("PERSON")]
        [Column("CONTID"), StringLength(32)]
        public string Id { get; set; }

        /// <summary>
        /// A full name of the contact. This field is required and must be unique.
        /// </summary>
        [DataMember]
        [Table("INSTALLER")]
        [Table("BRANCH")]
        [Table("AGENCY")]
        [Table("AUTHORITY")]
        [Column("FULLNAME"), Required, StringLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// Name to display in the title bar. This field is required, 50 bytes long and must be unique.
        /// </summary>
        [DataMember]
        [Required, StringLength(50)]
        [Column("FILEAS")]
        public string FileAs { get; set; }

        /// <summary>
        /// Subtype unique id for the contact.
        /// </summary>
        [DataMember]
        [Column("SUBTYPE")]
        public int SubtypeId { get; set; }

        /// <summary>
        /// Time format used by the contact.
        /// </summary>
        [DataMember]
        [Column("TIMEFMT")]
        public TimeFormat TimeFormat { get; set; }

        /// <summary>
        /// Country unique id for the contact. This field is required.
        /// </summary>
        [DataMember]
        [Required, Column("COUNTRY")]
        public int CountryId { get; set; }

        /// <summary>
        /// Locale id for the contact.
        /// </summary>
        [DataMember]
        [Required, Column("LOCALE"), StringLength(5)]
        public string LocaleId { get; set; }

        /// <summary>
        /// A contact can be configured to display in regional time for the country where the contact is.
        /// Set this field to regional time zone Id. This option represent "Database Time" when the user sets "Regional Time" for a customer.
        /// </summary>
        [DataMember]
        [Required, Column("TIMEZONE"), StringLength(15)]
        public string TimeZoneId { get; set; }

        /// <summary>
        /// Identifies which validation groups this operator is allowed to access when handling alerts from customers.
        /// </summary>
        [DataMember]
        [Column("WEBID"), StringLength(12)]
        public string WebId { get; set; }

        /// <summary>
        /// Comma delimted list of combined options.
        /// </summary>
        [DataMember]
        [Column("OPTIONS"), StringLength(32)]
        public string Options { get; set; }

        /// <summary>
        /// If this is a new contact, for usages related to logical workflows.
        /// </summary>
        [DataMember]
        public bool IsNew { get; set; }

        /// <summary>
        /// Internal save code
        /// </summary>
        [DataMember]
        public int SaveCode { get; set; }

        /// <summary>
        /// Addresses.
        /// </summary>
        [DataMember]
        public AddressList Addresses { get; set; }

        /// <summary>
        /// Address display, formating addresses into one string that can be displayed in your favorite list box and/or grid.
        /// </summary>
        [DataMember]
        public string AddressDisplay { get; set; }

        /// <summary>
        /// Contact points.
        /// </summary>
        [DataMember]
        public ContactPointList ContactPoints { get; set; }

        /// <summary>
        /// Contact lists.
        /// </summary>
        [DataMember]
        public ContactListList Contacts { get; set; }

        /// <summary>
        /// Only the owner keys are pushed down to child lists, and null lists are skipped. Those
        /// lists do their own per-item copy when their ReparentChildren runs.
        /// </summary>
        public override void ReparentChildren()
        {
            // Contacts (the ContactListList) is reparented here along with the other child lists.
            if (this.Contacts != null)
            {
                this.Contacts.ContactType = this.ContactType;
                this.Contacts.SerialNo = this.SerialNo;
            }
            if (this.Addresses != null)
            {
                this.Addresses.ContactType = this.ContactType;
                this.Addresses.SerialNo = this.SerialNo;
            }
            if (this.ContactPoints != null)
            {
                this.ContactPoints.ContactType = this.ContactType;
                this.ContactPoints.SerialNo = this.SerialNo;
            }
        }
    }

    /// <summary>
    /// Generic List of Typed Contacts
    /// </summary>
    [DataContract]
    public class ListOfContacts : ResourceList<Contact>
    {
        /// <summary>
        /// Identifies what type of contact is in the list
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Identifies what subtype is in the list
        /// </summary>
        [DataMember]
        public int SubType { get; set; }

        /// <summary>
        /// Items are wrapped as given; ContactType and SubType are not applied to them.
        /// </summary>
        public ListOfContacts() { }
        public ListOfContacts(System.Collections.Generic.IList<Contact> list) : base(list) { }
    }

    /// <summary>
    /// List of Contact lists.
    /// </summary>
    [DataContract]
    [ProfilePath("ContactList")]
    public class ContactListList : ResourceList<ContactList>
    {
        /// <summary>
        /// Contact type that owns all contact lists.
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }
        /// <summary>
        /// Serial number that owns all contact lists.
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// A null owner on the list writes default values onto every child. The list's owner must
        /// be set first.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (ContactList contactList in this)
            {
                contactList.ContactType = this.ContactType;
                contactList.SerialNo = this.SerialNo;
            }
        }
    }
}
