/*
 * Holds the data for messages of the urn:AllegroWebApi SOAP service: feedback counts and entries,
 * billing items and rates, site and system status, sell-form field definitions, category, price,
 * duration, search options and results, and item images. Each class keeps one private field per
 * value behind a get/set property that only reads or writes that field, so every value is kept
 * exactly as given, with no checks or conversions. The types share no state and need no call
 * order. ArrayOfItemImage is the only class that holds another of these types. With SOAP-encoded
 * XML serialization, the attributes put each type in urn:AllegroWebApi and give each property a
 * hyphenated element name.
 */
using System.ComponentModel;
using System.Xml.Serialization; 
using System.Diagnostics;
namespace PocketAllegro.pl.allegro.webapi{
	using System.Web.Services;
	using System.Diagnostics;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class ShowUserFeedbacks {
		
		/// <summary>
		/// The class is marked DebuggerStepThrough, so stepping in a debugger passes over these
		/// accessors. All five counts are plain ints, and when a deserialized message lacks an
		/// element, that field stays at 0, so a missing count and a zero count look the same.
		/// </summary>
		private int userflastweekField;
		
		private int userflastmonthField;
		
		/// <summary>
		/// No code ties userfall to the week, month, sold or bought counts. Each of the five fields
		/// is set on its own, so no sum or ordering among them is kept or checked.
		/// </summary>
		private int userfallField;
		
		private int userfsolditemsField;
		
		private int userfbuyitemsField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("user-f-last-week")]
		public int userflastweek {
			// Under SOAP encoding, the element name on the wire is the hyphenated string in the
			// property's SoapElementAttribute, not the property name. Renaming the property leaves
			// the XML unchanged, but editing that string changes which element the value is read
			// from and written to.
			get {
				return this.userflastweekField;
			}
			set {
				// The value is stored with no range check, so a negative or otherwise odd count is
				// kept and serialized as given.
				this.userflastweekField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("user-f-last-month")]
		public int userflastmonth {
			get {
				return this.userflastmonthField;
			}
			set {
				this.userflastmonthField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("user-f-all")]
		public int userfall {
			get {
				return this.userfallField;
			}
			set {
				this.userfallField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("user-f-sold-items")]
		public int userfsolditems {
			get {
				return this.userfsolditemsField;
			}
			set {
				this.userfsolditemsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("user-f-buy-items")]
		public int userfbuyitems {
			get {
				return this.userfbuyitemsField;
			}
			set {
				this.userfbuyitemsField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class ItemBilling {
		
		/// <summary>
		/// The billing item's name and value are both strings, so any amount in bivalue stays as
		/// the exact text received. It has to be parsed before any arithmetic, and a null stays
		/// null.
		/// </summary>
		private string binameField;
		
		private string bivalueField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("bi-name")]
		public string biname {
			get {
				return this.binameField;
			}
			set {
				this.binameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("bi-value")]
		public string bivalue {
			get {
				return this.bivalueField;
			}
			set {
				this.bivalueField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class SiteFlagInfoType {
		
		/// <summary>
		/// This class has the same five leading members as SiteInfoType, plus siteflaggif. The two
		/// classes are unrelated types, so one cannot be passed where the other is expected, and
		/// copying between them means setting each member by hand.
		/// </summary>
		private string sitenameField;
		
		private string siteurlField;
		
		/// <summary>
		/// The country code is an int, unlike the string-typed name, URL and code page beside it. A
		/// non-numeric value in that element makes int parsing fail during deserialization.
		/// </summary>
		private int sitecountrycodeField;
		
		private string sitecodepageField;
		
		/// <summary>
		/// The two image members hold raw bytes. The base64Binary data type on their attributes
		/// makes the serializer write them as base64 text and decode that text back into bytes on
		/// read.
		/// </summary>
		private byte[] sitelogogifField;
		
		private byte[] siteflaggifField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("site-name")]
		public string sitename {
			get {
				return this.sitenameField;
			}
			set {
				this.sitenameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("site-url")]
		public string siteurl {
			get {
				return this.siteurlField;
			}
			set {
				this.siteurlField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("site-country-code")]
		public int sitecountrycode {
			get {
				return this.sitecountrycodeField;
			}
			set {
				this.sitecountrycodeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("site-code-page")]
		public string sitecodepage {
			get {
				return this.sitecodepageField;
			}
			set {
				this.sitecodepageField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("site-logo-gif", DataType="base64Binary")]
		public byte[] sitelogogif {
			get {
				// The getter returns the stored array itself, not a copy, so changing its bytes
				// changes what this object holds and later serializes.
				return this.sitelogogifField;
			}
			set {
				this.sitelogogifField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("site-flag-gif", DataType="base64Binary")]
		public byte[] siteflaggif {
			get {
				// As with sitelogogif, the array is shared by reference; setting null leaves the
				// flag image empty rather than clearing some other copy.
				return this.siteflaggifField;
			}
			set {
				this.siteflaggifField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class SiteInfoType {
		
		/// <summary>
		/// This class carries the same site members as SiteFlagInfoType minus the flag image, with
		/// the same element names. A message that includes a flag element therefore has nowhere to
		/// put it here.
		/// </summary>
		private string sitenameField;
		
		private string siteurlField;
		
		private int sitecountrycodeField;
		
		private string sitecodepageField;
		
		/// <summary>
		/// The logo bytes are held by reference, so an array assigned here and changed later by the
		/// caller shows those changes in this object.
		/// </summary>
		private byte[] sitelogogifField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("site-name")]
		public string sitename {
			get {
				return this.sitenameField;
			}
			set {
				this.sitenameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("site-url")]
		public string siteurl {
			get {
				return this.siteurlField;
			}
			set {
				this.siteurlField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("site-country-code")]
		public int sitecountrycode {
			get {
				return this.sitecountrycodeField;
			}
			set {
				this.sitecountrycodeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("site-code-page")]
		public string sitecodepage {
			get {
				return this.sitecodepageField;
			}
			set {
				this.sitecodepageField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("site-logo-gif", DataType="base64Binary")]
		public byte[] sitelogogif {
			get {
				return this.sitelogogifField;
			}
			set {
				this.sitelogogifField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class SysStatusType {
		
		/// <summary>
		/// The status holds two numeric members, countryid and verkey; everything else is a string
		/// kept as received.
		/// </summary>
		private int countryidField;
		
		private string programversionField;
		
		/// <summary>
		/// The version members are strings, so comparing them as text orders by characters, not
		/// numbers. For example, "10" sorts before "9" in an ordinal comparison, so parse them
		/// first if their order matters.
		/// </summary>
		private string catsversionField;
		
		private string apiversionField;
		
		private string attribversionField;
		
		private string formsellversionField;
		
		private string siteversionField;
		
		/// <summary>
		/// verkey is a 64-bit long, unlike the int countryid, so it can hold values beyond
		/// 2147483647 without overflowing on read.
		/// </summary>
		private long verkeyField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("country-id")]
		public int countryid {
			get {
				return this.countryidField;
			}
			set {
				this.countryidField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("program-version")]
		public string programversion {
			get {
				return this.programversionField;
			}
			set {
				this.programversionField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("cats-version")]
		public string catsversion {
			get {
				return this.catsversionField;
			}
			set {
				this.catsversionField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("api-version")]
		public string apiversion {
			get {
				return this.apiversionField;
			}
			set {
				this.apiversionField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("attrib-version")]
		public string attribversion {
			get {
				return this.attribversionField;
			}
			set {
				this.attribversionField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("form-sell-version")]
		public string formsellversion {
			get {
				return this.formsellversionField;
			}
			set {
				this.formsellversionField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("site-version")]
		public string siteversion {
			get {
				return this.siteversionField;
			}
			set {
				this.siteversionField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("ver-key")]
		public long verkey {
			get {
				return this.verkeyField;
			}
			set {
				this.verkeyField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class SellFormType {
		
		/// <summary>
		/// The sell-form definition has eight int members, two float bounds and four strings. Every
		/// value type here is always written when serialized, as 0 when unset, because nothing
		/// marks a member as optional.
		/// </summary>
		private int sellformidField;
		
		private string sellformtitleField;
		
		private int sellformcatField;
		
		private int sellformtypeField;
		
		private int sellformrestypeField;
		
		/// <summary>
		/// The default value is an int while the bounds are floats, so a fractional default such as
		/// "1.5" makes int parsing fail on read. Nothing here checks that the default lies between
		/// sellminvalue and sellmaxvalue.
		/// </summary>
		private int sellformdefvalueField;
		
		private int sellformoptField;
		
		/// <summary>
		/// The position and length are stored as given. No code here orders form fields by
		/// sellformpos or limits text by sellformlength; callers have to apply those themselves.
		/// </summary>
		private int sellformposField;
		
		private int sellformlengthField;
		
		/// <summary>
		/// The bounds are single-precision floats with about seven significant digits. For example,
		/// 123456.78 is stored as 123456.78125, so exact equality tests against these values can
		/// fail.
		/// </summary>
		private float sellminvalueField;
		
		private float sellmaxvalueField;
		
		private string sellformdescField;
		
		/// <summary>
		/// The option values arrive as one string. Any list structure inside it is not split or
		/// validated here.
		/// </summary>
		private string sellformoptsvaluesField;
		
		private string sellformfielddescField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("sell-form-id")]
		public int sellformid {
			get {
				return this.sellformidField;
			}
			set {
				this.sellformidField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("sell-form-title")]
		public string sellformtitle {
			get {
				// A null title stays null, and callers that display it have to handle that case.
				return this.sellformtitleField;
			}
			set {
				this.sellformtitleField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("sell-form-cat")]
		public int sellformcat {
			get {
				return this.sellformcatField;
			}
			set {
				this.sellformcatField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("sell-form-type")]
		public int sellformtype {
			get {
				return this.sellformtypeField;
			}
			set {
				this.sellformtypeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("sell-form-res-type")]
		public int sellformrestype {
			get {
				return this.sellformrestypeField;
			}
			set {
				this.sellformrestypeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("sell-form-def-value")]
		public int sellformdefvalue {
			get {
				return this.sellformdefvalueField;
			}
			set {
				this.sellformdefvalueField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("sell-form-opt")]
		public int sellformopt {
			get {
				return this.sellformoptField;
			}
			set {
				this.sellformoptField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("sell-form-pos")]
		public int sellformpos {
			get {
				return this.sellformposField;
			}
			set {
				this.sellformposField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("sell-form-length")]
		public int sellformlength {
			get {
				return this.sellformlengthField;
			}
			set {
				this.sellformlengthField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("sell-min-value")]
		public float sellminvalue {
			get {
				return this.sellminvalueField;
			}
			set {
				this.sellminvalueField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("sell-max-value")]
		public float sellmaxvalue {
			get {
				return this.sellmaxvalueField;
			}
			set {
				this.sellmaxvalueField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("sell-form-desc")]
		public string sellformdesc {
			get {
				return this.sellformdescField;
			}
			set {
				this.sellformdescField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("sell-form-opts-values")]
		public string sellformoptsvalues {
			get {
				return this.sellformoptsvaluesField;
			}
			set {
				this.sellformoptsvaluesField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("sell-form-field-desc")]
		public string sellformfielddesc {
			get {
				return this.sellformfielddescField;
			}
			set {
				this.sellformfielddescField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class InfoCatList {
		
		/// <summary>
		/// The category id and item count are 64-bit longs, so they hold values that the int-typed
		/// category ids in SearchResponseType and SearchOptType cannot.
		/// </summary>
		private long catidField;
		
		private string catnameField;
		
		/// <summary>
		/// The count is stored as sent; no code here recomputes it from listed items or keeps it
		/// non-negative.
		/// </summary>
		private long catitemscountField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("cat-id")]
		public long catid {
			get {
				return this.catidField;
			}
			set {
				this.catidField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("cat-name")]
		public string catname {
			get {
				return this.catnameField;
			}
			set {
				this.catnameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("cat-items-count")]
		public long catitemscount {
			get {
				return this.catitemscountField;
			}
			set {
				this.catitemscountField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class PriceCatInfo {
		
		/// <summary>
		/// The minimum and maximum prices are independent floats. Nothing checks that pricemin is
		/// not above pricemax, so a message with the two swapped is kept as it is.
		/// </summary>
		private float priceminField;
		
		private float pricemaxField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("price-min")]
		public float pricemin {
			get {
				return this.priceminField;
			}
			set {
				this.priceminField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("price-max")]
		public float pricemax {
			get {
				return this.pricemaxField;
			}
			set {
				this.pricemaxField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class DurationTimeInfo {
		
		/// <summary>
		/// Both duration members are plain ints with no link enforced between them, so any pairing
		/// of option and value in a message is accepted unchanged.
		/// </summary>
		private int durationoptionField;
		
		private int durationvalueField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("duration-option")]
		public int durationoption {
			get {
				return this.durationoptionField;
			}
			set {
				this.durationoptionField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("duration-value")]
		public int durationvalue {
			get {
				return this.durationvalueField;
			}
			set {
				this.durationvalueField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class SearchResponseType {
		
		/// <summary>
		/// sitid is a long, while sitcategoryid here and the ids in FeedbackList are ints. Ids read
		/// into this field can exceed 2147483647, but those other fields cannot.
		/// </summary>
		private long sitidField;
		
		private string sitnameField;
		
		/// <summary>
		/// The prices are floats. For example, 19.99 is stored as about 19.9899998, so round the
		/// value when displaying it and avoid exact comparisons.
		/// </summary>
		private float sitpriceField;
		
		private float sitstartingpriceField;
		
		/// <summary>
		/// The buy-now member is an int rather than a bool, so it carries whatever integer arrives.
		/// sitbuynowprice is kept whether or not this value is nonzero, and nothing here links the
		/// two.
		/// </summary>
		private int sitisbuynowField;
		
		private float sitbuynowpriceField;
		
		/// <summary>
		/// The bid and photo counts are ints stored as given, with no check that they are
		/// non-negative.
		/// </summary>
		private int sitbidcountField;
		
		private int sitfotocountField;
		
		/// <summary>
		/// The starting time, ending time and time left are raw longs with no conversion to
		/// DateTime. The class does not compute sittimeleft from the other two or check that the
		/// three agree.
		/// </summary>
		private long sitstartingtimeField;
		
		private long sitendingtimeField;
		
		private long sittimeleftField;
		
		/// <summary>
		/// The city is free text kept as received; it is not matched against sitstate or
		/// sitcountry.
		/// </summary>
		private string sitcityField;
		
		private int sitstateField;
		
		private int sitcountryField;
		
		private int sitcategoryidField;
		
		/// <summary>
		/// sitfeatured is an int, so like sitisbuynow it holds any integer the message carries.
		/// </summary>
		private int sitfeaturedField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-id")]
		public long sitid {
			get {
				return this.sitidField;
			}
			set {
				this.sitidField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-name")]
		public string sitname {
			get {
				return this.sitnameField;
			}
			set {
				this.sitnameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-price")]
		public float sitprice {
			get {
				return this.sitpriceField;
			}
			set {
				this.sitpriceField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-starting-price")]
		public float sitstartingprice {
			get {
				return this.sitstartingpriceField;
			}
			set {
				this.sitstartingpriceField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-is-buy-now")]
		public int sitisbuynow {
			get {
				return this.sitisbuynowField;
			}
			set {
				this.sitisbuynowField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-buy-now-price")]
		public float sitbuynowprice {
			get {
				return this.sitbuynowpriceField;
			}
			set {
				this.sitbuynowpriceField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-bid-count")]
		public int sitbidcount {
			get {
				return this.sitbidcountField;
			}
			set {
				this.sitbidcountField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-foto-count")]
		public int sitfotocount {
			get {
				return this.sitfotocountField;
			}
			set {
				this.sitfotocountField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-starting-time")]
		public long sitstartingtime {
			get {
				return this.sitstartingtimeField;
			}
			set {
				this.sitstartingtimeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-ending-time")]
		public long sitendingtime {
			get {
				return this.sitendingtimeField;
			}
			set {
				this.sitendingtimeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-time-left")]
		public long sittimeleft {
			get {
				return this.sittimeleftField;
			}
			set {
				this.sittimeleftField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-city")]
		public string sitcity {
			get {
				return this.sitcityField;
			}
			set {
				this.sitcityField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-state")]
		public int sitstate {
			get {
				return this.sitstateField;
			}
			set {
				this.sitstateField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-country")]
		public int sitcountry {
			get {
				return this.sitcountryField;
			}
			set {
				this.sitcountryField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-category-id")]
		public int sitcategoryid {
			get {
				return this.sitcategoryidField;
			}
			set {
				this.sitcategoryidField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("s-it-featured")]
		public int sitfeatured {
			get {
				return this.sitfeaturedField;
			}
			set {
				this.sitfeaturedField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class SearchOptType {
		
		/// <summary>
		/// Only searchstring and searchcity are reference types here. A new instance holds 0 in
		/// every numeric option and null in those two strings, and the numeric options are always
		/// serialized, as 0 when never set.
		/// </summary>
		private string searchstringField;
		
		private int searchoptionsField;
		
		private int searchorderField;
		
		private int searchordertypeField;
		
		private int searchcountryField;
		
		private int searchcategoryField;
		
		/// <summary>
		/// The offset is a plain int stored as given; no code here advances it or checks it against
		/// a result count.
		/// </summary>
		private int searchoffsetField;
		
		private string searchcityField;
		
		private int searchstateField;
		
		/// <summary>
		/// The price bounds are floats set independently, so searchpricefrom can be above
		/// searchpriceto, and no check reorders them.
		/// </summary>
		private float searchpricefromField;
		
		private float searchpricetoField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("search-string")]
		public string searchstring {
			get {
				return this.searchstringField;
			}
			set {
				// The search text is stored unchanged, with no trimming or escaping; XML escaping
				// happens only when the serializer writes it.
				this.searchstringField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("search-options")]
		public int searchoptions {
			get {
				return this.searchoptionsField;
			}
			set {
				this.searchoptionsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("search-order")]
		public int searchorder {
			get {
				return this.searchorderField;
			}
			set {
				this.searchorderField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("search-order-type")]
		public int searchordertype {
			get {
				return this.searchordertypeField;
			}
			set {
				this.searchordertypeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("search-country")]
		public int searchcountry {
			get {
				return this.searchcountryField;
			}
			set {
				this.searchcountryField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("search-category")]
		public int searchcategory {
			get {
				return this.searchcategoryField;
			}
			set {
				this.searchcategoryField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("search-offset")]
		public int searchoffset {
			get {
				return this.searchoffsetField;
			}
			set {
				this.searchoffsetField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("search-city")]
		public string searchcity {
			get {
				return this.searchcityField;
			}
			set {
				this.searchcityField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("search-state")]
		public int searchstate {
			get {
				return this.searchstateField;
			}
			set {
				this.searchstateField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("search-price-from")]
		public float searchpricefrom {
			get {
				return this.searchpricefromField;
			}
			set {
				this.searchpricefromField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("search-price-to")]
		public float searchpriceto {
			get {
				return this.searchpricetoField;
			}
			set {
				this.searchpricetoField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class BillingDataType {
		
		/// <summary>
		/// Only billingid is numeric. The type, percentage, range bounds, category and rate are all
		/// strings, kept as the exact text received.
		/// </summary>
		private int billingidField;
		
		private string billingtypeField;
		
		private string billingfixpercField;
		
		private string billingnameField;
		
		/// <summary>
		/// The range bounds are text, so a range check has to parse both first. Compared as
		/// strings, "100" sorts before "20", which would put amounts in the wrong range.
		/// </summary>
		private string billingrangefromField;
		
		private string billingrangetoField;
		
		private string billingcatField;
		
		/// <summary>
		/// The rate is kept as a string with no number format applied, so any decimal separator in
		/// it is exactly as sent and affects how it parses.
		/// </summary>
		private string billingrateField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("billing-id")]
		public int billingid {
			get {
				return this.billingidField;
			}
			set {
				this.billingidField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("billing-type")]
		public string billingtype {
			get {
				return this.billingtypeField;
			}
			set {
				this.billingtypeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("billing-fixperc")]
		public string billingfixperc {
			get {
				return this.billingfixpercField;
			}
			set {
				this.billingfixpercField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("billing-name")]
		public string billingname {
			get {
				return this.billingnameField;
			}
			set {
				this.billingnameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("billing-range-from")]
		public string billingrangefrom {
			get {
				return this.billingrangefromField;
			}
			set {
				this.billingrangefromField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("billing-range-to")]
		public string billingrangeto {
			get {
				return this.billingrangetoField;
			}
			set {
				this.billingrangetoField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("billing-cat")]
		public string billingcat {
			get {
				return this.billingcatField;
			}
			set {
				this.billingcatField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("billing-rate")]
		public string billingrate {
			get {
				return this.billingrateField;
			}
			set {
				this.billingrateField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class FeedbackList {
		
		/// <summary>
		/// The feedback ids are ints, so values above 2147483647 make deserialization fail. The two
		/// dates are raw longs with no conversion.
		/// </summary>
		private int fidField;
		
		private int fitemidField;
		
		private int ffromidField;
		
		private int ftoidField;
		
		/// <summary>
		/// fdate and fcorrectdate are independent longs; nothing checks that a correction date is
		/// later than the original date.
		/// </summary>
		private long fdateField;
		
		private string ftypeField;
		
		private string fdescField;
		
		private long fcorrectdateField;
		
		/// <summary>
		/// The correction text and its date are set separately, so one can be present without the
		/// other.
		/// </summary>
		private string fcorrecttextField;
		
		private string freceivertypeField;
		
		private string fuserloginField;
		
		/// <summary>
		/// The rating and country are strings even if their content is numeric, so they need
		/// parsing before any numeric use.
		/// </summary>
		private string fuserratingField;
		
		private string fusercountryField;
		
		/// <summary>
		/// fuserblocked and fusersseller are ints rather than bools, so any integer in the message
		/// is kept as it is.
		/// </summary>
		private int fuserblockedField;
		
		private int fuserssellerField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-id")]
		public int fid {
			get {
				return this.fidField;
			}
			set {
				this.fidField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-item-id")]
		public int fitemid {
			get {
				return this.fitemidField;
			}
			set {
				this.fitemidField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-from-id")]
		public int ffromid {
			get {
				return this.ffromidField;
			}
			set {
				this.ffromidField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-to-id")]
		public int ftoid {
			get {
				return this.ftoidField;
			}
			set {
				this.ftoidField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-date")]
		public long fdate {
			get {
				return this.fdateField;
			}
			set {
				this.fdateField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-type")]
		public string ftype {
			get {
				return this.ftypeField;
			}
			set {
				this.ftypeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-desc")]
		public string fdesc {
			get {
				return this.fdescField;
			}
			set {
				this.fdescField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-correct-date")]
		public long fcorrectdate {
			get {
				return this.fcorrectdateField;
			}
			set {
				this.fcorrectdateField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-correct-text")]
		public string fcorrecttext {
			get {
				return this.fcorrecttextField;
			}
			set {
				this.fcorrecttextField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-receiver-type")]
		public string freceivertype {
			get {
				return this.freceivertypeField;
			}
			set {
				this.freceivertypeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-user-login")]
		public string fuserlogin {
			get {
				return this.fuserloginField;
			}
			set {
				this.fuserloginField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-user-rating")]
		public string fuserrating {
			get {
				return this.fuserratingField;
			}
			set {
				this.fuserratingField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-user-country")]
		public string fusercountry {
			get {
				return this.fusercountryField;
			}
			set {
				this.fusercountryField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-user-blocked")]
		public int fuserblocked {
			get {
				return this.fuserblockedField;
			}
			set {
				this.fuserblockedField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("f-user-sseller")]
		public int fusersseller {
			get {
				return this.fuserssellerField;
			}
			set {
				this.fuserssellerField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class MyFeedbackListStruct2 {
		
		/// <summary>
		/// feedbackarray is a string array with no fixed length. The getter returns the held array,
		/// so edits to its elements change this object, and an unset array stays null.
		/// </summary>
		private string[] feedbackarrayField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("feedback-array")]
		public string[] feedbackarray {
			get {
				return this.feedbackarrayField;
			}
			set {
				this.feedbackarrayField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class ArrayOfItemImage {
		
		/// <summary>
		/// Despite the class name, this holds a single ItemImageList reference, not an array. That
		/// reference stays null until it is set or deserialized, so check it before reading
		/// imagetype or imageurl.
		/// </summary>
		private ItemImageList imagelistField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("image-list")]
		public ItemImageList imagelist {
			get {
				return this.imagelistField;
			}
			set {
				this.imagelistField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:AllegroWebApi")]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	public class ItemImageList {
		
		/// <summary>
		/// The image type is a plain int with no fixed set of allowed values enforced here.
		/// </summary>
		private int imagetypeField;
		
		/// <summary>
		/// The URL is kept as a string; it is not parsed or validated as a URI, and a null stays
		/// null.
		/// </summary>
		private string imageurlField;
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("image-type")]
		public int imagetype {
			get {
				return this.imagetypeField;
			}
			set {
				this.imagetypeField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.SoapElementAttribute("image-url")]
		public string imageurl {
			get {
				return this.imageurlField;
			}
			set {
				this.imageurlField = value;
			}
		}
	}
}
