/*
 * Defines more data contracts: toolbar items, a video request payload that bundles Vcc objects,
 * address-verification rows, branding settings, concurrent alarm handlers, and floor-plan graphic
 * shapes and icons. Most are Resource or ResourceList subclasses. The list classes offer an empty
 * constructor and one that hands an existing IList to the base class. Two lists override
 * ReparentChildren to copy their list-level identifiers onto every contained item, so each item
 * ends up carrying its owner's keys.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;


namespace Telvitia.Models
{
    [DataContract]
    public class ToolbarItem
    {

        /// <summary>
        /// Id of toolbar item.
        /// </summary>
        [DataMember]
        public ToolbarId Id { get; set; }

        /// <summary>
        /// Icon of toolbar item.
        /// </summary>
        [DataMember]
        public string Icon { get; set; }

        /// <summary>
        /// Hotkey for toolbar item.
        /// </summary>
        [DataMember]
        public string Hotkey { get; set; }
    }

    /// <summary>
    /// None of the members has an initializer, so every object and list here is null until a caller
    /// sets it. Readers must allow for any part of the request being absent.
    /// </summary>
    [DataContract]
    public class VccVideoRequest
    {
        /// <summary>
        /// Vcc operator data.
        /// </summary>
        [DataMember]
        public VccOperator Operator { get; set; }

        /// <summary>
        /// Vcc customer representation.
        /// </summary>
        [DataMember]
        public VccCustomer Customer { get; set; }

        /// <summary>
        /// Vcc alarm representation.
        /// </summary>
        [DataMember]
        public VccAlarm Alarm { get; set; }

        /// <summary>
        /// Vcc search data.
        /// </summary>
        [DataMember]
        public VccSearch Search { get; set; }

        /// <summary>
        /// Array of Vcc devices.
        /// </summary>
        [DataMember]
        public List<VccDevice> Devices { get; set; }

        /// <summary>
        /// Array of Vcc containers.
        /// </summary>
        [DataMember]
        public List<VccContainer> Containers { get; set; }

        /// <summary>
        /// Array of Vcc binaries.
        /// </summary>
        [DataMember]
        public List<VccBinary> Binaries { get; set; }

        /// <summary>
        /// Message
        /// </summary>
        [DataMember]
        public VccMessage Message { get; set; }
    }

    /// <summary>
    /// Each row holds both the address sent for checking and the outcome: ReturnedText, ErrorCode
    /// and ErrorMessage sit beside the input fields.
    /// </summary>
    [DataContract, Table("VERIFYADDRESS")]
    public class VerifyAddress : Resource
    {
        [DataMember, Column("USTATUS")]
        public int UStatus { get; set; }
        [DataMember, Column("REQUESTID")]
        public int RequestId { get; set; }
        [DataMember, Column("NAME")]
        public string Name { get; set; }
        [DataMember, Column("ADDRESS1")]
        public string Address1 { get; set; }
        [DataMember, Column("ADDRESS2")]
        public string Address2 { get; set; }
        [DataMember, Column("CITY")]
        public string City { get; set; }
        [DataMember, Column("URBANIZATION")]
        public string Urbanization { get; set; }
        [DataMember, Column("REGION")]
        public string Region { get; set; }
        [DataMember, Column("POSTCODE")]
        public string Postcode { get; set; }
        [DataMember, Column("RETURNEDTEXT")]
        public string ReturnedText { get; set; }
        [DataMember, Column("ERRORCODE")]
        public int ErrorCode { get; set; }
        [DataMember, Column("ERRORMESSAGE")]
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// The empty constructor is kept alongside the list-taking one, so callers and serialisers can
    /// still create the list without an argument.
    /// </summary>
    [DataContract]
    public class VerifyAddressList : ResourceList<VerifyAddress>
    {
        public VerifyAddressList()
        {

        }

        public VerifyAddressList(IList<VerifyAddress> list)
            : base(list)
        {
        }
    }

    /// <summary>
    /// Colours are plain strings, with no format check. Default, dealer, user and current colours
    /// are stored side by side, together with flags saying who may customise.
    /// </summary>
    [DataContract]
    public class Branding : Resource
    {
        [DataMember]
        public ContactType Type { get; set; }
        [DataMember]
        public int MasterSerialNo { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public string ContId { get; set; }

        //configs
        [DataMember]
        public string DefaultDealerColor { get; set; }
        [DataMember]
        public string DefaultUserColor { get; set; }
        [DataMember]
        public string DealerColor { get; set; }
        [DataMember]
        public string UserColor { get; set; }
        [DataMember]
        public string CurrentColor { get; set; }
        [DataMember]
        public bool CanBrand { get; set; }
        [DataMember]
        public bool DealerCanCustomize { get; set; }
        [DataMember]
        public bool UserCanCustomize { get; set; }
        [DataMember]
        public bool UseMaster { get; set; }
        [DataMember]
        public string DefaultLogo { get; set; }
        [DataMember]
        public string Logo { get; set; }
        [DataMember]
        public string Header { get; set; }
        [DataMember]
        public string AltText { get; set; }
        [DataMember]
        public string CompanyBrandingList { get; set; }
    }

    /// <summary>
    /// The same two-constructor pattern as VerifyAddressList, for Branding items.
    /// </summary>
    public class BrandingList : ResourceList<Branding>
    {
        public BrandingList()
        {

        }

        public BrandingList(IList<Branding> list)
            : base(list)
        {
        }
    }

    /// <summary>
    /// The property names do not follow the column names, so take care when mapping by hand.
    /// </summary>
    [DataContract, Table("CONCURRENTALARMHANDLERS")]
    public class ConcurrentAlarmHandler : Resource
    {
        /// <summary>
        /// Event reads the STCODE column, and Description reads the column named EVENT.
        /// </summary>
        [DataMember, Column("STCODE")]
        public String Event { get; set; }
        [DataMember, Column("EVENT")]
        public String Description { get; set; }
        [DataMember, Column("USRID")]
        public String UserId { get; set; }
        [DataMember, Column("WORKSTN")]
        public String Workstation { get; set; }

        [DataMember]
        public int SerialNo { get; set; }
    }

    [DataContract]
    public class ConcurrentAlarmHandlerList : ResourceList<ConcurrentAlarmHandler>
    {
        /// <summary>
        /// The owning serial number, which ReparentChildren copies onto each handler.
        /// </summary>
        public int SerialNo { get; set; }

        /// <summary>
        /// The base step runs first, and then each handler's SerialNo is overwritten. With a list
        /// SerialNo of 42 and three handlers, all three end up holding 42, whatever they held
        /// before. An empty list is left unchanged.
        /// </summary>
        public override void ReparentChildren()
        {
            base.ReparentChildren();
            foreach (ConcurrentAlarmHandler o in this)
            {
                o.SerialNo = SerialNo;
            }
        }
    }

    /// <summary>
    /// The time is passed as a preformatted string rather than a DateTime, so no conversion happens
    /// here.
    /// </summary>
    [DataContract]
    public class DisplayVideoMessageData
    {
        [DataMember]
        public Customer Customer { get; set; }
        [DataMember]
        public Alarm Alarm { get; set; }
        [DataMember]
        public CustomerActivityDetail CustomerActivityDetail { get; set; }
        [DataMember]
        public VideoDisplayedFrom BlogClipDataType { get; set; }
        [DataMember]
        public string DateTimeString { get; set; }
        [DataMember]
        public Device Device { get; set; }
        [DataMember]
        public string Extension { get; set; }
        [DataMember]
        public ReverseCommandForAudioVideoConnect ReverseCommandForAudioVideoConnect { get; set; }
    }

    [DataContract]
    public class GraphicCoordinates
    {
        [DataMember]
        public double X { get; set; }
        [DataMember]
        public double Y { get; set; }
    }

    /// <summary>
    /// The lower-case members are serialised under these exact names, with one string field for
    /// each of i256 down to i16.
    /// </summary>
    [DataContract]
    public class GraphIcon : Resource
    {
        [DataMember]
        public Int32 id { get; set; }
        [DataMember]
        public string type { get; set; }
        [DataMember]
        public string color { get; set; }
        [DataMember]
        public string name { get; set; }
        [DataMember]
        public string i256 { get; set; }
        [DataMember]
        public string i128 { get; set; }
        [DataMember]
        public string i64 { get; set; }
        [DataMember]
        public string i48 { get; set; }
        [DataMember]
        public string i32 { get; set; }
        [DataMember]
        public string i16 { get; set; }
    }

    [DataContract]
    public class GraphIconList : ResourceList<GraphIcon>
    {
        public GraphIconList()
        {

        }

        public GraphIconList(IList<GraphIcon> list)
            : base(list)
        {
        }
    }

    /// <summary>
    /// SerialNo, PlanNo and LayerNo place the shape on a plan layer. GraphicShapeList overwrites
    /// these three values when it reparents.
    /// </summary>
    [DataContract]
    public class GraphicShape : Resource
    {
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public int PlanNo { get; set; }
        [DataMember]
        public int LayerNo { get; set; }

        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int SystemNo { get; set; }
        [DataMember]
        public string AreaNo { get; set; }
        [DataMember]
        public string ZoneNo { get; set; }
        [DataMember]
        public string DeviceNo { get; set; }
        [DataMember]
        public GraphicShapeTypes ShapeType { get; set; }
        [DataMember]
        public GraphicTypes GraphicType { get; set; }
        [DataMember]
        public GraphicCoordinates Coordinate { get; set; }
        [DataMember]
        public bool Draggable { get; set; }
        [DataMember]
        public GraphicShapeOption ShapeOptions { get; set; }
    }

    /// <summary>
    /// These three keys identify the plan layer that every shape in the list belongs to.
    /// </summary>
    [DataContract]
    public class GraphicShapeList : ResourceList<GraphicShape>
    {
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public int PlanNo { get; set; }
        [DataMember]
        public int LayerNo { get; set; }

        public GraphicShapeList()
        {

        }

        public GraphicShapeList(IList<GraphicShape> list)
            : base(list)
        {
        }

        /// <summary>
        /// Each shape gets the list's three keys. A list holding (5, 2, 1) turns a shape holding
        /// (0, 0, 0) into (5, 2, 1). Coordinate, ShapeOptions and the other fields are left as they
        /// were.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (GraphicShape o in this)
            {
                o.SerialNo = SerialNo;
                o.PlanNo = PlanNo;
                o.LayerNo = LayerNo;
            }
        }
    }
}
