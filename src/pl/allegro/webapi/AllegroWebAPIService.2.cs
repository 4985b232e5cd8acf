/*
 * Holds the plain data classes that XmlSerializer maps to and from SOAP-encoded messages in the
 * urn:AllegroWebApi namespace. Each class keeps its values in private fields behind public get/set
 * properties and has no logic of its own. An item response is read top-down: ItemInfoStruct
 * bundles one ItemInfo, one ArrayOfItemCat (which wraps a single ItemCatList) and an
 * ArrayOfItemImage, while ItemTransStruct bundles arrays of BidListStruct2 and MyContactList. Each
 * SoapElementAttribute ties a property to a hyphenated element name, so those strings, not the C#
 * names, must stay in step with the service.
 */
namespace PocketAllegro.pl.allegro.webapi {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Despite its array-style name, this class holds a single ItemCatList reference, so readers
    /// get one object or null, never a collection. The three attributes here repeat on every class:
    /// DebuggerStepThrough makes the debugger step over the trivial accessors,
    /// DesignerCategory("code") makes Visual Studio open the file as code instead of a designer,
    /// and SoapType places the encoded type in the urn:AllegroWebApi namespace.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class ArrayOfItemCat {
        
        /// <summary>
        /// Stays null until a caller sets it or the serializer finds a "cat-list" element, so code
        /// reading catlist must handle null.
        /// </summary>
        private ItemCatList catlistField;
        
        /// <summary>
        /// The hyphenated wire name exists only in this attribute because C# identifiers cannot
        /// contain hyphens; renaming the property leaves the message format unchanged, but editing
        /// the string does not.
        /// </summary>
        [System.Xml.Serialization.SoapElementAttribute("cat-list")]
        public ItemCatList catlist {
            get {
                return this.catlistField;
            }
            // Setters perform no validation or copying; whatever reference or value is passed,
            // including null, is stored as is.
            set {
                this.catlistField = value;
            }
        }
    }
    
    /// <summary>
    /// One category entry: its level, id and name. No constructor is declared, so the compiler
    /// supplies the public parameterless one that XmlSerializer needs to create instances; adding
    /// only a parameterized constructor here or on any class in this file would make
    /// deserialization of that type fail.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class ItemCatList {
        
        /// <summary>
        /// Value-type members such as this int default to 0 when the element is absent, so a
        /// missing "cat-level" cannot be told apart from an explicit 0.
        /// </summary>
        private int catlevelField;
        
        /// <summary>
        /// Held as long, so ids above int.MaxValue (2,147,483,647) fit; copying one into an int
        /// with an unchecked cast would silently keep only the low 32 bits.
        /// </summary>
        private long catidField;
        
        private string catnameField;
        
        /// <summary>
        /// Maps "cat-level" to catlevel; the other two properties follow the same pattern for
        /// "cat-id" and "cat-name".
        /// </summary>
        [System.Xml.Serialization.SoapElementAttribute("cat-level")]
        public int catlevel {
            get {
                return this.catlevelField;
            }
            set {
                this.catlevelField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("cat-id")]
        public long catid {
            get {
                return this.catidField;
            }
            set {
                this.catidField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("cat-name")]
        public string catname {
            get {
                return this.catnameField;
            }
            set {
                this.catnameField = value;
            }
        }
    }
    
    /// <summary>
    /// Groups the three parts of an item reply so that one deserialization call fills the whole
    /// tree: the item record, its category wrapper and its image wrapper.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class ItemInfoStruct {
        
        /// <summary>
        /// Null when "item-info" is absent; the nested ItemInfo is filled by the serializer
        /// recursively, using that class's own element mappings.
        /// </summary>
        private ItemInfo iteminfoField;
        
        /// <summary>
        /// Goes through the ArrayOfItemCat wrapper, so reaching a category name takes
        /// itemcats.catlist.catname, and either link may be null.
        /// </summary>
        private ArrayOfItemCat itemcatsField;
        
        /// <summary>
        /// Typed as ArrayOfItemImage and mapped to "item-images"; like the other reference members
        /// it is null unless set or present in the message.
        /// </summary>
        private ArrayOfItemImage itemimagesField;
        
        [System.Xml.Serialization.SoapElementAttribute("item-info")]
        public ItemInfo iteminfo {
            get {
                return this.iteminfoField;
            }
            set {
                this.iteminfoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("item-cats")]
        public ArrayOfItemCat itemcats {
            get {
                return this.itemcatsField;
            }
            set {
                this.itemcatsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("item-images")]
        public ArrayOfItemImage itemimages {
            get {
                return this.itemimagesField;
            }
            set {
                this.itemimagesField = value;
            }
        }
    }
    
    /// <summary>
    /// Flat record of one listing. Every numeric member is a value type, so any element the service
    /// omits reads back as 0 rather than null, and the class itself cannot report which values were
    /// actually sent.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class ItemInfo {
        
        /// <summary>
        /// Listing id kept as long, the same width as catid and itsellerid, so ids beyond the int
        /// range survive the round trip.
        /// </summary>
        private long itidField;
        
        private int itcountryField;
        
        private string itnameField;
        
        /// <summary>
        /// Prices are float, which carries about seven significant digits: 123456.78 is stored as
        /// 123456.78125 because floats near that size step in units of 1/128, so exact amounts need
        /// care when compared or summed.
        /// </summary>
        private float itpriceField;
        
        /// <summary>
        /// A plain count; nothing in this class ties it to the bid data carried elsewhere in
        /// ItemTransStruct.
        /// </summary>
        private int itbidcountField;
        
        /// <summary>
        /// Carried as a raw long with no conversion here; any reading of it as a date or time
        /// happens outside this class, as does itstartingtime.
        /// </summary>
        private long itendingtimeField;
        
        /// <summary>
        /// Seller id is long here, while MyContactList.contactuserid is int, so values moved from
        /// this field into that one can exceed its range.
        /// </summary>
        private long itselleridField;
        
        /// <summary>
        /// Login strings arrive as sent; null means the element was absent, and an empty string
        /// means it was present but empty.
        /// </summary>
        private string itsellerloginField;
        
        private int itsellerratingField;
        
        private long itstartingtimeField;
        
        private float itstartingpriceField;
        
        /// <summary>
        /// Quantity and photo count are ints, so an omitted element reads as 0 just like a sent
        /// zero.
        /// </summary>
        private int itquantityField;
        
        private int itfotocountField;
        
        private float itreservepriceField;
        
        private string itlocationField;
        
        private float itbuynowpriceField;
        
        /// <summary>
        /// Held as an int rather than a bool, so checks on it compare numbers; this class attaches
        /// no meaning to particular values, and the same holds for ithighbidder and itstate.
        /// </summary>
        private int itbuynowactiveField;
        
        private int ithighbidderField;
        
        private string ithighbidderloginField;
        
        /// <summary>
        /// Description is an unbounded string stored as received, with no trimming or length limit
        /// applied here.
        /// </summary>
        private string itdescriptionField;
        
        private int itstateField;
        
        /// <summary>
        /// Maps "it-id" to itid; every property in this class follows the same pattern of dropping
        /// the hyphens and the "it" prefix stays.
        /// </summary>
        [System.Xml.Serialization.SoapElementAttribute("it-id")]
        public long itid {
            get {
                return this.itidField;
            }
            set {
                this.itidField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-country")]
        public int itcountry {
            get {
                return this.itcountryField;
            }
            set {
                this.itcountryField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-name")]
        public string itname {
            get {
                return this.itnameField;
            }
            set {
                this.itnameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-price")]
        public float itprice {
            get {
                return this.itpriceField;
            }
            set {
                this.itpriceField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-bid-count")]
        public int itbidcount {
            get {
                return this.itbidcountField;
            }
            set {
                this.itbidcountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-ending-time")]
        public long itendingtime {
            get {
                return this.itendingtimeField;
            }
            set {
                this.itendingtimeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-seller-id")]
        public long itsellerid {
            get {
                return this.itselleridField;
            }
            set {
                this.itselleridField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-seller-login")]
        public string itsellerlogin {
            get {
                return this.itsellerloginField;
            }
            set {
                this.itsellerloginField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-seller-rating")]
        public int itsellerrating {
            get {
                return this.itsellerratingField;
            }
            set {
                this.itsellerratingField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-starting-time")]
        public long itstartingtime {
            get {
                return this.itstartingtimeField;
            }
            set {
                this.itstartingtimeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-starting-price")]
        public float itstartingprice {
            get {
                return this.itstartingpriceField;
            }
            set {
                this.itstartingpriceField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-quantity")]
        public int itquantity {
            get {
                return this.itquantityField;
            }
            set {
                this.itquantityField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-foto-count")]
        public int itfotocount {
            get {
                return this.itfotocountField;
            }
            set {
                this.itfotocountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-reserve-price")]
        public float itreserveprice {
            get {
                return this.itreservepriceField;
            }
            set {
                this.itreservepriceField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-location")]
        public string itlocation {
            get {
                return this.itlocationField;
            }
            set {
                this.itlocationField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-buy-now-price")]
        public float itbuynowprice {
            get {
                return this.itbuynowpriceField;
            }
            set {
                this.itbuynowpriceField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-buy-now-active")]
        public int itbuynowactive {
            get {
                return this.itbuynowactiveField;
            }
            set {
                this.itbuynowactiveField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-high-bidder")]
        public int ithighbidder {
            get {
                return this.ithighbidderField;
            }
            set {
                this.ithighbidderField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-high-bidder-login")]
        public string ithighbidderlogin {
            get {
                return this.ithighbidderloginField;
            }
            set {
                this.ithighbidderloginField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-description")]
        public string itdescription {
            get {
                return this.itdescriptionField;
            }
            set {
                this.itdescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("it-state")]
        public int itstate {
            get {
                return this.itstateField;
            }
            set {
                this.itstateField = value;
            }
        }
    }
    
    /// <summary>
    /// One contact entry. Apart from contactuserid every member is a string, including
    /// contactrating and contactblocked, so numeric or flag-like values arrive as raw text and any
    /// parsing is left to the caller.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class MyContactList {
        
        /// <summary>
        /// Held as int, so an incoming value above 2,147,483,647 makes deserialization fail with an
        /// exception rather than wrap around.
        /// </summary>
        private int contactuseridField;
        
        private string contactnickField;
        
        private string contactfirstnameField;
        
        private string contactlastnameField;
        
        private string contactcompanyField;
        
        private string contactemailField;
        
        private string contactstreetField;
        
        private string contactpostcodeField;
        
        private string contactcityField;
        
        private string contactcountryField;
        
        private string contactphoneField;
        
        /// <summary>
        /// Second phone number kept in its own field; both phone members are independent strings
        /// with no format check.
        /// </summary>
        private string contactphone2Field;
        
        private string contactratingField;
        
        private string contactblockedField;
        
        /// <summary>
        /// Maps "contact-user-id" to contactuserid; the remaining properties map their "contact-"
        /// elements the same way.
        /// </summary>
        [System.Xml.Serialization.SoapElementAttribute("contact-user-id")]
        public int contactuserid {
            get {
                return this.contactuseridField;
            }
            set {
                this.contactuseridField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("contact-nick")]
        public string contactnick {
            get {
                return this.contactnickField;
            }
            set {
                this.contactnickField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("contact-first-name")]
        public string contactfirstname {
            get {
                return this.contactfirstnameField;
            }
            set {
                this.contactfirstnameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("contact-last-name")]
        public string contactlastname {
            get {
                return this.contactlastnameField;
            }
            set {
                this.contactlastnameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("contact-company")]
        public string contactcompany {
            get {
                return this.contactcompanyField;
            }
            set {
                this.contactcompanyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("contact-email")]
        public string contactemail {
            get {
                return this.contactemailField;
            }
            set {
                this.contactemailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("contact-street")]
        public string contactstreet {
            get {
                return this.contactstreetField;
            }
            set {
                this.contactstreetField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("contact-postcode")]
        public string contactpostcode {
            get {
                return this.contactpostcodeField;
            }
            set {
                this.contactpostcodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("contact-city")]
        public string contactcity {
            get {
                return this.contactcityField;
            }
            set {
                this.contactcityField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("contact-country")]
        public string contactcountry {
            get {
                return this.contactcountryField;
            }
            set {
                this.contactcountryField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("contact-phone")]
        public string contactphone {
            get {
                return this.contactphoneField;
            }
            set {
                this.contactphoneField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("contact-phone2")]
        public string contactphone2 {
            get {
                return this.contactphone2Field;
            }
            set {
                this.contactphone2Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("contact-rating")]
        public string contactrating {
            get {
                return this.contactratingField;
            }
            set {
                this.contactratingField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("contact-blocked")]
        public string contactblocked {
            get {
                return this.contactblockedField;
            }
            set {
                this.contactblockedField = value;
            }
        }
    }
    
    /// <summary>
    /// Pairs the won-bid records with contact records in two separate arrays; nothing here enforces
    /// that they have equal length or that matching indexes belong together.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class ItemTransStruct {
        
        /// <summary>
        /// An array-typed member is null when its element is absent, so loops must test for null
        /// before reading Length; an empty array and a missing element are different results.
        /// </summary>
        private BidListStruct2[] bidwonlistField;
        
        /// <summary>
        /// Each MyContactList element is deserialized independently using its own element mappings.
        /// </summary>
        private MyContactList[] usercontactlistField;
        
        [System.Xml.Serialization.SoapElementAttribute("bid-won-list")]
        public BidListStruct2[] bidwonlist {
            get {
                return this.bidwonlistField;
            }
            set {
                this.bidwonlistField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("user-contact-list")]
        public MyContactList[] usercontactlist {
            get {
                return this.usercontactlistField;
            }
            set {
                this.usercontactlistField = value;
            }
        }
    }
    
    /// <summary>
    /// Stores one bid as a flat string array, so each value is read by position and parsed by the
    /// caller; this class neither names the positions nor checks the array's length.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class BidListStruct2 {
        
        /// <summary>
        /// Null when "bids-array" is absent; indexing without checking Length first throws
        /// IndexOutOfRangeException on a short array.
        /// </summary>
        private string[] bidsarrayField;
        
        [System.Xml.Serialization.SoapElementAttribute("bids-array")]
        public string[] bidsarray {
            get {
                return this.bidsarrayField;
            }
            set {
                this.bidsarrayField = value;
            }
        }
    }
    
    /// <summary>
    /// Same shape as BidListStruct2: one account entry as positional strings under
    /// "my-account-array", with all parsing left to the caller.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class MyAccountStruct2 {
        
        private string[] myaccountarrayField;
        
        [System.Xml.Serialization.SoapElementAttribute("my-account-array")]
        public string[] myaccountarray {
            get {
                return this.myaccountarrayField;
            }
            set {
                this.myaccountarrayField = value;
            }
        }
    }
    
    /// <summary>
    /// Reports one item the service did not process, pairing its id with a fault code and fault
    /// text, both kept as strings.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class StructSellFailed {
        
        /// <summary>
        /// Same sell-item-id element name as StructSellAgain; the two classes share that mapping
        /// but are separate types.
        /// </summary>
        private long sellitemidField;
        
        private string sellfaultcodeField;
        
        private string sellfaultstringField;
        
        [System.Xml.Serialization.SoapElementAttribute("sell-item-id")]
        public long sellitemid {
            get {
                return this.sellitemidField;
            }
            set {
                this.sellitemidField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("sell-fault-code")]
        public string sellfaultcode {
            get {
                return this.sellfaultcodeField;
            }
            set {
                this.sellfaultcodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("sell-fault-string")]
        public string sellfaultstring {
            get {
                return this.sellfaultstringField;
            }
            set {
                this.sellfaultstringField = value;
            }
        }
    }
    
    /// <summary>
    /// Pairs an item id with a single informational string for that item, with no further structure
    /// imposed by this class.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class StructSellAgain {
        
        private long sellitemidField;
        
        private string selliteminfoField;
        
        [System.Xml.Serialization.SoapElementAttribute("sell-item-id")]
        public long sellitemid {
            get {
                return this.sellitemidField;
            }
            set {
                this.sellitemidField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("sell-item-info")]
        public string selliteminfo {
            get {
                return this.selliteminfoField;
            }
            set {
                this.selliteminfoField = value;
            }
        }
    }
    
    /// <summary>
    /// One field value with a slot per data type plus the field id. All slots exist at once, and
    /// the value-type slots read 0 or false when unset, so this class alone cannot show which slot
    /// a given value uses.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class FieldsValue {
        
        /// <summary>
        /// Unlike every other member in this file, fid has no SoapElementAttribute, so its element
        /// name is the property name "fid" itself and renaming the property changes the message
        /// format.
        /// </summary>
        private int fidField;
        
        private string fvaluestringField;
        
        private int fvalueintField;
        
        private float fvaluefloatField;
        
        /// <summary>
        /// Raw bytes for the image slot; null unless set or received.
        /// </summary>
        private byte[] fvalueimageField;
        
        private float fvaluedatetimeField;
        
        private bool fvaluebooleanField;
        
        public int fid {
            get {
                return this.fidField;
            }
            set {
                this.fidField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("fvalue-string")]
        public string fvaluestring {
            get {
                return this.fvaluestringField;
            }
            set {
                this.fvaluestringField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("fvalue-int")]
        public int fvalueint {
            get {
                return this.fvalueintField;
            }
            set {
                this.fvalueintField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("fvalue-float")]
        public float fvaluefloat {
            get {
                return this.fvaluefloatField;
            }
            set {
                this.fvaluefloatField = value;
            }
        }
        
        /// <summary>
        /// The base64Binary data type makes the serializer write the bytes as base64 text, where
        /// every 3 bytes become 4 characters, so 3,000 bytes travel as 4,000 characters.
        /// </summary>
        [System.Xml.Serialization.SoapElementAttribute("fvalue-image", DataType="base64Binary")]
        public byte[] fvalueimage {
            get {
                return this.fvalueimageField;
            }
            set {
                this.fvalueimageField = value;
            }
        }
        
        /// <summary>
        /// Typed as float like fvaluefloat, so integers above 16,777,216 are not all representable:
        /// 16,777,217 is stored as 16,777,216.
        /// </summary>
        [System.Xml.Serialization.SoapElementAttribute("fvalue-datetime")]
        public float fvaluedatetime {
            get {
                return this.fvaluedatetimeField;
            }
            set {
                this.fvaluedatetimeField = value;
            }
        }
        
        /// <summary>
        /// A bool cannot be null, so an omitted "fvalue-boolean" reads back as false, the same as
        /// an explicit false.
        /// </summary>
        [System.Xml.Serialization.SoapElementAttribute("fvalue-boolean")]
        public bool fvalueboolean {
            get {
                return this.fvaluebooleanField;
            }
            set {
                this.fvaluebooleanField = value;
            }
        }
    }
}
