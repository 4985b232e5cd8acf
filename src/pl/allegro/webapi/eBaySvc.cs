/*
 * Four plain data classes that XmlSerializer maps to and from SOAP-encoded elements: category
 * details, one listed item, a journal summary, and a journal row. Each class pairs private backing
 * fields with public read/write properties. The SoapElement attribute on each property sets the
 * hyphenated element name used in messages, so the C# names never appear there. The classes share
 * no state and call nothing. A serializer creates them through the implicit parameterless
 * constructor and fills them through the setters, and any value field whose element is absent
 * keeps its default of zero.
 */
namespace PocketAllegro.pl.allegro.webapi {
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// DebuggerStepThrough makes the debugger skip these trivial accessors when stepping.
    /// DesignerCategory("code") makes design-time tools open the class as code rather than in a
    /// component designer. The SoapType namespace must match the one the service sends, or the
    /// encoded type will not bind.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class CatInfoType {

        /// <summary>
        /// Backing field only: the serializer reads and writes through the public property, so
        /// renaming this field leaves the wire format unchanged.
        /// </summary>
        private int catidField;

        private string catnameField;

        private int catparentField;

        private int catpositionField;

        /// <summary>
        /// The element name comes from this attribute, so renaming the property is also wire-safe.
        /// Changing the attribute string stops the element from binding to this property.
        /// </summary>
        [System.Xml.Serialization.SoapElementAttribute("cat-id")]
        public int catid {
            get {
                return this.catidField;
            }
            set {
                this.catidField = value;
            }
        }

        /// <summary>
        /// catname is the only reference-type member here, so it stays null when its element is
        /// missing, while the int members read as 0.
        /// </summary>
        [System.Xml.Serialization.SoapElementAttribute("cat-name")]
        public string catname {
            get {
                return this.catnameField;
            }
            set {
                this.catnameField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute("cat-parent")]
        public int catparent {
            get {
                return this.catparentField;
            }
            set {
                this.catparentField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute("cat-position")]
        public int catposition {
            get {
                return this.catpositionField;
            }
            set {
                this.catpositionField = value;
            }
        }
    }

    /// <summary>
    /// Despite its name, UserItemList holds scalar values for a single item and no collection; a
    /// list of items is an array or collection of these instances.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class UserItemList {

        private int itidField;

        private string itnameField;

        /// <summary>
        /// Prices are single-precision float with about seven significant digits. For example,
        /// 12345.67 fits, but a value near 1234567.89 is stored only to the nearest 0.125.
        /// </summary>
        private float itpriceField;

        private float itbuynowpriceField;

        private int itbidcountField;

        /// <summary>
        /// ittimeleft and itstartingtime are 64-bit long, so values beyond int's 2,147,483,647
        /// limit are kept whole. Their unit is not fixed by this class.
        /// </summary>
        private long ittimeleftField;

        private int itfotocountField;

        /// <summary>
        /// The it-is-* members are int rather than bool, so whatever integer the message carries is
        /// kept as it is. Tests on them should therefore compare against zero or a specific value
        /// consistently.
        /// </summary>
        private int itislistingthumbField;

        private int itisboldtitleField;

        private int itisbuynowField;

        /// <summary>
        /// itcountry is an integer code; nothing in this class maps it to a name.
        /// </summary>
        private int itcountryField;

        private int itisescrowField;

        private long itstartingtimeField;

        private int itisreservedpriceField;

        [System.Xml.Serialization.SoapElementAttribute("it-id")]
        public int itid {
            get {
                return this.itidField;
            }
            set {
                this.itidField = value;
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

        [System.Xml.Serialization.SoapElementAttribute("it-buy-now-price")]
        public float itbuynowprice {
            get {
                return this.itbuynowpriceField;
            }
            set {
                this.itbuynowpriceField = value;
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

        [System.Xml.Serialization.SoapElementAttribute("it-time-left")]
        public long ittimeleft {
            get {
                return this.ittimeleftField;
            }
            set {
                this.ittimeleftField = value;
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

        [System.Xml.Serialization.SoapElementAttribute("it-is-listing-thumb")]
        public int itislistingthumb {
            get {
                return this.itislistingthumbField;
            }
            set {
                this.itislistingthumbField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute("it-is-bold-title")]
        public int itisboldtitle {
            get {
                return this.itisboldtitleField;
            }
            set {
                this.itisboldtitleField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute("it-is-buy-now")]
        public int itisbuynow {
            get {
                return this.itisbuynowField;
            }
            set {
                this.itisbuynowField = value;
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

        [System.Xml.Serialization.SoapElementAttribute("it-is-escrow")]
        public int itisescrow {
            get {
                return this.itisescrowField;
            }
            set {
                this.itisescrowField = value;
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

        [System.Xml.Serialization.SoapElementAttribute("it-is-reserved-price")]
        public int itisreservedprice {
            get {
                return this.itisreservedpriceField;
            }
            set {
                this.itisreservedpriceField = value;
            }
        }
    }

    /// <summary>
    /// SiteJournalInfo holds no reference to SiteJournal, so callers alone decide how a summary and
    /// a set of rows relate.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class SiteJournalInfo {

        private int itemsnumberField;

        /// <summary>
        /// lastitemdate is long like SiteJournal.changedate, so the two can be compared without
        /// conversion, though the unit of neither is fixed here.
        /// </summary>
        private long lastitemdateField;

        [System.Xml.Serialization.SoapElementAttribute("items-number")]
        public int itemsnumber {
            get {
                return this.itemsnumberField;
            }
            set {
                this.itemsnumberField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute("last-item-date")]
        public long lastitemdate {
            get {
                return this.lastitemdateField;
            }
            set {
                this.lastitemdateField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
    public class SiteJournal {

        /// <summary>
        /// rowid is long while itemid is int, so row ids may exceed 2,147,483,647 but item ids held
        /// here cannot. An item-id above that in a message would fail to deserialize.
        /// </summary>
        private long rowidField;

        private int itemidField;

        private string changetypeField;

        private long changedateField;

        private float currentpriceField;

        [System.Xml.Serialization.SoapElementAttribute("row-id")]
        public long rowid {
            get {
                return this.rowidField;
            }
            set {
                this.rowidField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute("item-id")]
        public int itemid {
            get {
                return this.itemidField;
            }
            set {
                this.itemidField = value;
            }
        }

        /// <summary>
        /// changetype is a free string with no allowed set of values enforced here, so comparisons
        /// must match the service's exact text, including case.
        /// </summary>
        [System.Xml.Serialization.SoapElementAttribute("change-type")]
        public string changetype {
            get {
                return this.changetypeField;
            }
            set {
                this.changetypeField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute("change-date")]
        public long changedate {
            get {
                return this.changedateField;
            }
            set {
                this.changedateField = value;
            }
        }

        /// <summary>
        /// currentprice is float, the same type as the prices in UserItemList, so values from the
        /// two classes compare directly but carry the same seven-digit precision limit.
        /// </summary>
        [System.Xml.Serialization.SoapElementAttribute("current-price")]
        public float currentprice {
            get {
                return this.currentpriceField;
            }
            set {
                this.currentpriceField = value;
            }
        }
    }
}
