/*
 * Wraps a remote SOAP RPC service in typed C# methods. Each operation gets a blocking method that
 * calls the inherited Invoke, plus a Begin/End pair that runs the same call asynchronously through
 * BeginInvoke and EndInvoke. Arguments are packed into an object array in signature order and
 * serialized under the element names from the SoapElement attributes, then posted to the endpoint
 * set in the constructor. The response comes back as an object array: slot 0 holds the return
 * value and later slots hold the out and ref values in declaration order, which each method casts
 * back. The only state shared across calls is the inherited protocol settings such as Url, and
 * each Begin call must be completed by the matching End call with the IAsyncResult it returned.
 */
namespace PocketAllegro.pl.allegro.webapi {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    // DebuggerStepThrough makes the debugger step over these generated wrappers instead of into
    // them. The SoapInclude list registers complex types with the encoded SOAP XmlSerializer so it
    // can write and read them when they appear in messages. WebServiceBinding names the binding
    // and namespace that the SoapRpcMethod attributes below belong to.
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AllegroWebApiBinding", Namespace="urn:AllegroWebApi")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SysStatusType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(UserItemList))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(StructSellAgain))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SellFormType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SearchResponseType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SiteInfoType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ItemInfoStruct))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ItemTransStruct))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(BidListStruct2))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MyFeedbackListStruct2))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SiteJournal))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(BillingDataType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SiteFlagInfoType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(InfoCatList))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(FeedbackList))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CatInfoType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(StructSellFailed))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MyAccountStruct2))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(FieldsValue))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ItemBilling))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MyContactList))]
    public class AllegroWebApiService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        // The constructor sets only the endpoint. Timeout, credentials, proxy and cookies keep the
        // base-class defaults until the caller changes them on this instance.
        public AllegroWebApiService() {
            // Url is an instance property, so a caller can point an instance at another endpoint
            // after construction. Each operation below posts to whatever Url holds at the moment
            // its Invoke or BeginInvoke runs.
            this.Url = "https://webapi.allegro.pl/uploader.php";
        }
        
        // In RPC style the request is wrapped in an element in the service namespace, and each
        // parameter is written under its SoapElement name, so countryid travels as country-id. The
        // cats-list element is read into CatInfoType[], and verkey and verstr are filled from the
        // two extra response parts.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#catsdata", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("cats-list")]
        public CatInfoType[] doGetCatsData([System.Xml.Serialization.SoapElementAttribute("country-id")] int countryid, [System.Xml.Serialization.SoapElementAttribute("local-version")] long localversion, [System.Xml.Serialization.SoapElementAttribute("webapi-key")] string webapikey, [System.Xml.Serialization.SoapElementAttribute("ver-key")] out long verkey, [System.Xml.Serialization.SoapElementAttribute("ver-str")] out string verstr) {
            // Invoke finds this method's attributes by the name passed in, so the string must
            // equal the C# method name exactly. Values are paired with the in-parameters by
            // position, so the array must keep signature order: country id, local version, key.
            // The call blocks until the response is read, and a fault from the server surfaces as
            // a SoapException.
            object[] results = this.Invoke("doGetCatsData", new object[] {
                        countryid,
                        localversion,
                        webapikey});
            // The response array has three slots: 0 holds the category array, and 1 and 2 hold the
            // out parts in signature order. The (long) cast is an unboxing, so slot 1 must hold a
            // boxed long exactly; a boxed int there would throw InvalidCastException.
            verkey = ((long)(results[1]));
            // The string cast is a reference cast, so a null slot yields a null verstr rather than
            // an exception, unlike the long unboxing above it.
            verstr = ((string)(results[2]));
            // The return value is cast last because C# requires every out parameter to be assigned
            // before a normal return. If an earlier cast throws, the caller gets the exception and
            // no partial result.
            return ((CatInfoType[])(results[0]));
        }
        
        // Starts the catsdata request without blocking. The name passed to BeginInvoke selects
        // doGetCatsData's metadata, so the message is identical to the blocking one. The callback
        // runs when the response arrives, and asyncState comes back through the IAsyncResult.
        public System.IAsyncResult BegindoGetCatsData(int countryid, long localversion, string webapikey, System.AsyncCallback callback, object asyncState) {
            // Only the three inputs are passed here; verkey and verstr have no value until the
            // response is read, so they move to EnddoGetCatsData.
            return this.BeginInvoke("doGetCatsData", new object[] {
                        countryid,
                        localversion,
                        webapikey}, callback, asyncState);
        }
        
        // Completes a call started by BegindoGetCatsData and must be given that call's
        // IAsyncResult. It waits if the response has not arrived, rethrows any fault or transport
        // error, and reads the same three-slot layout as the blocking method.
        public CatInfoType[] EnddoGetCatsData(System.IAsyncResult asyncResult, out long verkey, out string verstr) {
            // EndInvoke returns the same object array Invoke would have, so the slot-to-parameter
            // mapping below must stay in step with doGetCatsData.
            object[] results = this.EndInvoke(asyncResult);
            verkey = ((long)(results[1]));
            verstr = ((string)(results[2]));
            return ((CatInfoType[])(results[0]));
        }
        
        // Sends the login, the plain password string, a country code, the key and a local version.
        // The session-handle-part element becomes the return string. The country parameter here is
        // sent as country-code, not the country-id element used by several other operations.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#login", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("session-handle-part")]
        public string doLogin([System.Xml.Serialization.SoapElementAttribute("user-login")] string userlogin, [System.Xml.Serialization.SoapElementAttribute("user-password")] string userpassword, [System.Xml.Serialization.SoapElementAttribute("country-code")] int countrycode, [System.Xml.Serialization.SoapElementAttribute("webapi-key")] string webapikey, [System.Xml.Serialization.SoapElementAttribute("local-version")] long localversion, [System.Xml.Serialization.SoapElementAttribute("hash-offset")] out int hashoffset, [System.Xml.Serialization.SoapElementAttribute("server-time")] out long servertime) {
            // The five in-parameters go into the array in signature order. The out parameters
            // hashoffset and servertime are not included, because the request is built only from
            // in and ref values.
            object[] results = this.Invoke("doLogin", new object[] {
                        userlogin,
                        userpassword,
                        countrycode,
                        webapikey,
                        localversion});
            // Slot 1 is unboxed to int and slot 2 to long, matching the declared types of
            // hashoffset and servertime. These casts need the serializer to have produced exactly
            // those boxed types, which follows from the declared parameter types.
            hashoffset = ((int)(results[1]));
            servertime = ((long)(results[2]));
            // Slot 0 is the session-handle-part string; a string cast of a null slot passes null
            // through without throwing.
            return ((string)(results[0]));
        }
        
        // Asynchronous form of doLogin with the same five inputs. Credentials are placed in the
        // argument array at this point, and the request is sent in the background.
        public System.IAsyncResult BegindoLogin(string userlogin, string userpassword, int countrycode, string webapikey, long localversion, System.AsyncCallback callback, object asyncState) {
            // The operation name here must match the blocking method's name, or BeginInvoke cannot
            // find the attribute metadata that shapes the request.
            return this.BeginInvoke("doLogin", new object[] {
                        userlogin,
                        userpassword,
                        countrycode,
                        webapikey,
                        localversion}, callback, asyncState);
        }
        
        // Reads the login response started by BegindoLogin. It produces the same three values as
        // doLogin: the session-handle-part return plus hash-offset and server-time as outs.
        public string EnddoLogin(System.IAsyncResult asyncResult, out int hashoffset, out long servertime) {
            // Any SOAP fault from the login, such as a rejected password, is thrown here rather
            // than from BegindoLogin, because BeginInvoke only starts the call.
            object[] results = this.EndInvoke(asyncResult);
            hashoffset = ((int)(results[1]));
            servertime = ((long)(results[2]));
            return ((string)(results[0]));
        }
        
        // Same shape and response as doLogin, but posted as #loginenc, with the second argument
        // sent under user-hash-password instead of user-password. The string is sent as given, and
        // this method does not compute any hash itself.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#loginenc", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("session-handle-part")]
        public string doLoginEnc([System.Xml.Serialization.SoapElementAttribute("user-login")] string userlogin, [System.Xml.Serialization.SoapElementAttribute("user-hash-password")] string userhashpassword, [System.Xml.Serialization.SoapElementAttribute("country-code")] int countrycode, [System.Xml.Serialization.SoapElementAttribute("webapi-key")] string webapikey, [System.Xml.Serialization.SoapElementAttribute("local-version")] long localversion, [System.Xml.Serialization.SoapElementAttribute("hash-offset")] out int hashoffset, [System.Xml.Serialization.SoapElementAttribute("server-time")] out long servertime) {
            // Argument order mirrors doLogin exactly, so code that switches between the two calls
            // can keep the same out-parameter handling.
            object[] results = this.Invoke("doLoginEnc", new object[] {
                        userlogin,
                        userhashpassword,
                        countrycode,
                        webapikey,
                        localversion});
            // Slots 1 and 2 again map to hash-offset and server-time, and slot 0 to the
            // session-handle-part string.
            hashoffset = ((int)(results[1]));
            servertime = ((long)(results[2]));
            return ((string)(results[0]));
        }
        
        // Starts the #loginenc call in the background with the hashed-password string in second
        // position.
        public System.IAsyncResult BegindoLoginEnc(string userlogin, string userhashpassword, int countrycode, string webapikey, long localversion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doLoginEnc", new object[] {
                        userlogin,
                        userhashpassword,
                        countrycode,
                        webapikey,
                        localversion}, callback, asyncState);
        }
        
        // Completes BegindoLoginEnc and reads the same three-slot layout as doLoginEnc. A fault
        // raised by the server appears here.
        public string EnddoLoginEnc(System.IAsyncResult asyncResult, out int hashoffset, out long servertime) {
            object[] results = this.EndInvoke(asyncResult);
            hashoffset = ((int)(results[1]));
            servertime = ((long)(results[2]));
            return ((string)(results[0]));
        }
        
        // Sends a FieldsValue array describing the item, the @private int and a float local id,
        // and gets back a long item-id with an item-info string. The @ lets the C# keyword private
        // be a parameter name; because neither fields nor @private has a SoapElement attribute,
        // both go out under their own names.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#newauction", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("item-id")]
        public long doNewAuction([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, FieldsValue[] fields, int @private, [System.Xml.Serialization.SoapElementAttribute("local-id")] float localid, [System.Xml.Serialization.SoapElementAttribute("item-info")] out string iteminfo) {
            // The inputs are the session handle, fields, private and local id, in that order. A
            // null fields array is handed to the serializer as is, because this method does no
            // checking of its own.
            object[] results = this.Invoke("doNewAuction", new object[] {
                        sessionhandle,
                        fields,
                        @private,
                        localid});
            // Slot 1 is the item-info string and slot 0 the item-id. The return is unboxed to
            // long, so the id part is read as a 64-bit value.
            iteminfo = ((string)(results[1]));
            return ((long)(results[0]));
        }
        
        // Asynchronous form of doNewAuction. The fields array reference is captured in the
        // argument array here and serialized when the request is sent.
        public System.IAsyncResult BegindoNewAuction(string sessionhandle, FieldsValue[] fields, int @private, float localid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doNewAuction", new object[] {
                        sessionhandle,
                        fields,
                        @private,
                        localid}, callback, asyncState);
        }
        
        // Completes BegindoNewAuction and returns the long item id, setting iteminfo from slot 1
        // just as the blocking call does.
        public long EnddoNewAuction(System.IAsyncResult asyncResult, out string iteminfo) {
            object[] results = this.EndInvoke(asyncResult);
            iteminfo = ((string)(results[1]));
            return ((long)(results[0]));
        }
        
        // Identical in signature and response layout to doNewAuction. It differs only in the
        // #newauctionext action and the operation name given to Invoke, so callers can swap one
        // for the other without changing argument or result handling.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#newauctionext", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("item-id")]
        public long doNewAuctionExt([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, FieldsValue[] fields, int @private, [System.Xml.Serialization.SoapElementAttribute("local-id")] float localid, [System.Xml.Serialization.SoapElementAttribute("item-info")] out string iteminfo) {
            // Same four inputs in the same order as doNewAuction, keyed to this method's own
            // metadata by the name doNewAuctionExt.
            object[] results = this.Invoke("doNewAuctionExt", new object[] {
                        sessionhandle,
                        fields,
                        @private,
                        localid});
            // Slot 1 feeds iteminfo and slot 0 the long item id, the same mapping as the non-Ext
            // call.
            iteminfo = ((string)(results[1]));
            return ((long)(results[0]));
        }
        
        // Starts the #newauctionext call without blocking; its arguments match doNewAuctionExt.
        public System.IAsyncResult BegindoNewAuctionExt(string sessionhandle, FieldsValue[] fields, int @private, float localid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doNewAuctionExt", new object[] {
                        sessionhandle,
                        fields,
                        @private,
                        localid}, callback, asyncState);
        }
        
        // Finishes BegindoNewAuctionExt and reads item-info and item-id from slots 1 and 0.
        public long EnddoNewAuctionExt(System.IAsyncResult asyncResult, out string iteminfo) {
            object[] results = this.EndInvoke(asyncResult);
            iteminfo = ((string)(results[1]));
            return ((long)(results[0]));
        }
        
        // Sends an array of long item ids and one description string. The return
        // array-items-add-id and both outs are long[], read from slots 0, 1 and 2. The first out
        // keeps the element name array-items-desc_to_long, underscore included, exactly as the
        // attribute gives it.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#adddesc", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("array-items-add-id")]
        public long[] doAddDescToItems([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("items-id-array")] long[] itemsidarray, [System.Xml.Serialization.SoapElementAttribute("it-description")] string itdescription, [System.Xml.Serialization.SoapElementAttribute("array-items-desc_to_long")] out long[] arrayitemsdesc_to_long, [System.Xml.Serialization.SoapElementAttribute("array-items-not-found")] out long[] arrayitemsnotfound) {
            // Three inputs: handle, the id array and the description text. The description goes
            // out as one string element and is not split per item here.
            object[] results = this.Invoke("doAddDescToItems", new object[] {
                        sessionhandle,
                        itemsidarray,
                        itdescription});
            // These are reference casts, so a null slot arrives as a null array. Callers that loop
            // over these lists should test for null before enumerating.
            arrayitemsdesc_to_long = ((long[])(results[1]));
            arrayitemsnotfound = ((long[])(results[2]));
            // The return list from slot 0 is read after both outs are set. This code does not
            // relate the three lists to the ids that were sent.
            return ((long[])(results[0]));
        }
        
        // Starts the #adddesc call in the background. Both out lists are delivered later by
        // EnddoAddDescToItems.
        public System.IAsyncResult BegindoAddDescToItems(string sessionhandle, long[] itemsidarray, string itdescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doAddDescToItems", new object[] {
                        sessionhandle,
                        itemsidarray,
                        itdescription}, callback, asyncState);
        }
        
        // Completes BegindoAddDescToItems and returns the same three long[] lists in the same slot
        // order as the blocking method.
        public long[] EnddoAddDescToItems(System.IAsyncResult asyncResult, out long[] arrayitemsdesc_to_long, out long[] arrayitemsnotfound) {
            object[] results = this.EndInvoke(asyncResult);
            arrayitemsdesc_to_long = ((long[])(results[1]));
            arrayitemsnotfound = ((long[])(results[2]));
            return ((long[])(results[0]));
        }
        
        // Sends item ids, a long starting time, an int duration and an int options value. The
        // response splits three ways: StructSellAgain[] in slot 0 for the return,
        // StructSellFailed[] in slot 1 and a long[] of ids in slot 2.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#sellsomeagain", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("items-sell-again")]
        public StructSellAgain[] doSellSomeAgain([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("sell-items-array")] long[] sellitemsarray, [System.Xml.Serialization.SoapElementAttribute("sell-starting-time")] long sellstartingtime, [System.Xml.Serialization.SoapElementAttribute("sell-auction-duration")] int sellauctionduration, [System.Xml.Serialization.SoapElementAttribute("sell-options")] int selloptions, [System.Xml.Serialization.SoapElementAttribute("items-sell-failed")] out StructSellFailed[] itemssellfailed, [System.Xml.Serialization.SoapElementAttribute("items-sell-not-found")] out long[] itemssellnotfound) {
            // Five inputs: handle, item ids, starting time, duration, options. Swapping the two
            // int arguments would still compile and be sent, because both are int and nothing here
            // checks their ranges.
            object[] results = this.Invoke("doSellSomeAgain", new object[] {
                        sessionhandle,
                        sellitemsarray,
                        sellstartingtime,
                        sellauctionduration,
                        selloptions});
            // Example: if three item ids are sent, the three arrays read here are cast
            // independently from slots 1, 2 and 0. This code only casts each slot and does not
            // check how many entries each holds.
            itemssellfailed = ((StructSellFailed[])(results[1]));
            itemssellnotfound = ((long[])(results[2]));
            return ((StructSellAgain[])(results[0]));
        }
        
        // Starts the #sellsomeagain call without blocking. The starting time keeps its long type
        // and both ints keep their order.
        public System.IAsyncResult BegindoSellSomeAgain(string sessionhandle, long[] sellitemsarray, long sellstartingtime, int sellauctionduration, int selloptions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doSellSomeAgain", new object[] {
                        sessionhandle,
                        sellitemsarray,
                        sellstartingtime,
                        sellauctionduration,
                        selloptions}, callback, asyncState);
        }
        
        // Completes BegindoSellSomeAgain and fills the failed and not-found lists from slots 1 and
        // 2 before returning slot 0.
        public StructSellAgain[] EnddoSellSomeAgain(System.IAsyncResult asyncResult, out StructSellFailed[] itemssellfailed, out long[] itemssellnotfound) {
            object[] results = this.EndInvoke(asyncResult);
            itemssellfailed = ((StructSellFailed[])(results[1]));
            itemssellnotfound = ((long[])(results[2]));
            return ((StructSellAgain[])(results[0]));
        }
        
        // Sends the same FieldsValue array shape used by doNewAuction, without the private flag or
        // local id. Both the item-price return and the item-price-desc out are strings, so any
        // numeric use needs parsing by the caller.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#checkauction", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("item-price")]
        public string doCheckNewAuction([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, FieldsValue[] fields, [System.Xml.Serialization.SoapElementAttribute("item-price-desc")] out string itempricedesc) {
            // Only two inputs, the handle and the fields array, in that order.
            object[] results = this.Invoke("doCheckNewAuction", new object[] {
                        sessionhandle,
                        fields});
            // Slot 1 is the description string and slot 0 the price string. Both are reference
            // casts, so either may come back null without an exception here.
            itempricedesc = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        // Starts the #checkauction call in the background with the same two inputs as
        // doCheckNewAuction.
        public System.IAsyncResult BegindoCheckNewAuction(string sessionhandle, FieldsValue[] fields, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doCheckNewAuction", new object[] {
                        sessionhandle,
                        fields}, callback, asyncState);
        }
        
        // Completes BegindoCheckNewAuction and reads the two string parts in the same order as the
        // blocking call.
        public string EnddoCheckNewAuction(System.IAsyncResult asyncResult, out string itempricedesc) {
            object[] results = this.EndInvoke(asyncResult);
            itempricedesc = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        // Same inputs, outputs and slot layout as doCheckNewAuction, but sent as #checkauctionext
        // under the operation name doCheckNewAuctionExt.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#checkauctionext", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("item-price")]
        public string doCheckNewAuctionExt([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, FieldsValue[] fields, [System.Xml.Serialization.SoapElementAttribute("item-price-desc")] out string itempricedesc) {
            // The handle and fields array are bound to this method's metadata by the string
            // doCheckNewAuctionExt.
            object[] results = this.Invoke("doCheckNewAuctionExt", new object[] {
                        sessionhandle,
                        fields});
            // Slot 1 gives item-price-desc and slot 0 item-price, both as strings.
            itempricedesc = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        // Starts the #checkauctionext call without blocking.
        public System.IAsyncResult BegindoCheckNewAuctionExt(string sessionhandle, FieldsValue[] fields, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doCheckNewAuctionExt", new object[] {
                        sessionhandle,
                        fields}, callback, asyncState);
        }
        
        // Completes BegindoCheckNewAuctionExt and returns the price string from slot 0.
        public string EnddoCheckNewAuctionExt(System.IAsyncResult asyncResult, out string itempricedesc) {
            object[] results = this.EndInvoke(asyncResult);
            itempricedesc = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        // itemid is a ref parameter, so its current value is sent as item-id and then overwritten
        // by the item-id part of the response. The three new prices are floats, sent in signature
        // order: starting, reserve, buy-now. The item-info string is the return value.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#changeprice", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("item-info")]
        public string doChangePriceItem([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("item-id")] ref long itemid, [System.Xml.Serialization.SoapElementAttribute("new-starting-price")] float newstartingprice, [System.Xml.Serialization.SoapElementAttribute("new-reserve-price")] float newreserveprice, [System.Xml.Serialization.SoapElementAttribute("new-buy-now-price")] float newbuynowprice) {
            // itemid is boxed into the array here, so the value it holds at the moment of the call
            // is what is sent. The later assignment from results[1] does not change this array.
            object[] results = this.Invoke("doChangePriceItem", new object[] {
                        sessionhandle,
                        itemid,
                        newstartingprice,
                        newreserveprice,
                        newbuynowprice});
            // Example: a caller passing itemid 12345 ends up with whatever long the response
            // carries in slot 1. If that differs from 12345, the caller's variable now holds the
            // new value, and a null slot would make this unboxing throw.
            itemid = ((long)(results[1]));
            return ((string)(results[0]));
        }
        
        // The asynchronous pair cannot use ref, so Begin takes itemid by value, and the End method
        // hands the response value back as an out parameter instead.
        public System.IAsyncResult BegindoChangePriceItem(string sessionhandle, long itemid, float newstartingprice, float newreserveprice, float newbuynowprice, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doChangePriceItem", new object[] {
                        sessionhandle,
                        itemid,
                        newstartingprice,
                        newreserveprice,
                        newbuynowprice}, callback, asyncState);
        }
        
        // Completes BegindoChangePriceItem. The response's item-id comes back through the out
        // parameter, and the item-info string is returned from slot 0.
        public string EnddoChangePriceItem(System.IAsyncResult asyncResult, out long itemid) {
            object[] results = this.EndInvoke(asyncResult);
            itemid = ((long)(results[1]));
            return ((string)(results[0]));
        }
        
        // Sends a long item id, an int value for finish-cancel-all-bids and a reason string. Only
        // the finish-value int comes back, so the response array has a single slot.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#finishauction", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("finish-value")]
        public int doFinishAuction([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("finish-item-id")] long finishitemid, [System.Xml.Serialization.SoapElementAttribute("finish-cancel-all-bids")] int finishcancelallbids, [System.Xml.Serialization.SoapElementAttribute("finish-cancel-reason")] string finishcancelreason) {
            // Four inputs in signature order. The reason string is sent as given, null included,
            // since nothing here checks it.
            object[] results = this.Invoke("doFinishAuction", new object[] {
                        sessionhandle,
                        finishitemid,
                        finishcancelallbids,
                        finishcancelreason});
            // Slot 0 is unboxed to int; the meaning of its values is defined by the server, not by
            // this code.
            return ((int)(results[0]));
        }
        
        // Starts the #finishauction call without blocking, with the same four inputs as
        // doFinishAuction.
        public System.IAsyncResult BegindoFinishAuction(string sessionhandle, long finishitemid, int finishcancelallbids, string finishcancelreason, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doFinishAuction", new object[] {
                        sessionhandle,
                        finishitemid,
                        finishcancelallbids,
                        finishcancelreason}, callback, asyncState);
        }
        
        // Completes BegindoFinishAuction and returns the single int from slot 0.
        public int EnddoFinishAuction(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        // Sends an account type string, an offset typed as string under the plain name offset, and
        // an int array under items-array. The myaccount-list part is read as a jagged string
        // array: rows of string cells whose width this code does not fix.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#myaccount", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("myaccount-list")]
        public string[][] doMyAccount([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("account-type")] string accounttype, string offset, [System.Xml.Serialization.SoapElementAttribute("items-array")] int[] itemsarray) {
            // Four inputs in signature order; the offset travels as text because the parameter is
            // declared string.
            object[] results = this.Invoke("doMyAccount", new object[] {
                        sessionhandle,
                        accounttype,
                        offset,
                        itemsarray});
            // Only slot 0 is read. The cast requires a string[][] and leaves interpreting each
            // inner array to the caller.
            return ((string[][])(results[0]));
        }
        
        // Starts the #myaccount call in the background using doMyAccount's metadata, so the offset
        // is still sent as a string.
        public System.IAsyncResult BegindoMyAccount(string sessionhandle, string accounttype, string offset, int[] itemsarray, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doMyAccount", new object[] {
                        sessionhandle,
                        accounttype,
                        offset,
                        itemsarray}, callback, asyncState);
        }
        
        // Completes BegindoMyAccount and returns the jagged string array from slot 0.
        public string[][] EnddoMyAccount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[][])(results[0]));
        }
        
        // Uses the same #myaccount action as doMyAccount but types offset as int and reads
        // myaccount-list into MyAccountStruct2[] rather than strings. The two are separate entry
        // points, so changing one does not change the other.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#myaccount", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("myaccount-list")]
        public MyAccountStruct2[] doMyAccount2([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("account-type")] string accounttype, int offset, [System.Xml.Serialization.SoapElementAttribute("items-array")] int[] itemsarray) {
            // The name given to Invoke is doMyAccount2, so the serializer uses this method's
            // parameter and return types, not those of doMyAccount, even though the action is
            // shared.
            object[] results = this.Invoke("doMyAccount2", new object[] {
                        sessionhandle,
                        accounttype,
                        offset,
                        itemsarray});
            // Slot 0 is cast to MyAccountStruct2[], the type implied by this method's return
            // declaration.
            return ((MyAccountStruct2[])(results[0]));
        }
        
        // Starts the typed #myaccount call without blocking. The int offset stays int because the
        // metadata comes from doMyAccount2.
        public System.IAsyncResult BegindoMyAccount2(string sessionhandle, string accounttype, int offset, int[] itemsarray, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doMyAccount2", new object[] {
                        sessionhandle,
                        accounttype,
                        offset,
                        itemsarray}, callback, asyncState);
        }
        
        // Completes BegindoMyAccount2 and returns the typed array from slot 0.
        public MyAccountStruct2[] EnddoMyAccount2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MyAccountStruct2[])(results[0]));
        }
        
        // Takes the same account type and items array as doMyAccount but no offset, and returns
        // only the myaccount-items-count int.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#myaccountitemscount", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("myaccount-items-count")]
        public int doMyAccountItemsCount([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("account-type")] string accounttype, [System.Xml.Serialization.SoapElementAttribute("items-array")] int[] itemsarray) {
            // Three inputs: handle, account type, items array.
            object[] results = this.Invoke("doMyAccountItemsCount", new object[] {
                        sessionhandle,
                        accounttype,
                        itemsarray});
            // The single result is unboxed to int from slot 0.
            return ((int)(results[0]));
        }
        
        // Starts the #myaccountitemscount call in the background.
        public System.IAsyncResult BegindoMyAccountItemsCount(string sessionhandle, string accounttype, int[] itemsarray, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doMyAccountItemsCount", new object[] {
                        sessionhandle,
                        accounttype,
                        itemsarray}, callback, asyncState);
        }
        
        // Completes BegindoMyAccountItemsCount and returns the count from slot 0.
        public int EnddoMyAccountItemsCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        // Sends one long item id and returns biditem-list as string[][]. doGetBidItem2 below uses
        // the same action but reads the list as BidListStruct2[].
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#getbiditem", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("biditem-list")]
        public string[][] doGetBidItem([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("item-id")] long itemid) {
            // Two inputs, the handle and item id, in that order.
            object[] results = this.Invoke("doGetBidItem", new object[] {
                        sessionhandle,
                        itemid});
            // The jagged array in slot 0 is returned uncopied; its row layout is up to the server.
            return ((string[][])(results[0]));
        }
        
        // Starts the #getbiditem call without blocking.
        public System.IAsyncResult BegindoGetBidItem(string sessionhandle, long itemid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetBidItem", new object[] {
                        sessionhandle,
                        itemid}, callback, asyncState);
        }
        
        // Completes BegindoGetBidItem and returns the string rows from slot 0.
        public string[][] EnddoGetBidItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[][])(results[0]));
        }
        
        // Same action and inputs as doGetBidItem, but the biditem-list part is deserialized into
        // BidListStruct2[], the type also used for bid-lost-info in doGetItemTransaction.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#getbiditem", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("biditem-list")]
        public BidListStruct2[] doGetBidItem2([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("item-id")] long itemid) {
            // Bound by the name doGetBidItem2, so the typed return declaration drives
            // deserialization.
            object[] results = this.Invoke("doGetBidItem2", new object[] {
                        sessionhandle,
                        itemid});
            // Slot 0 is cast to BidListStruct2[]; a null slot passes through as null.
            return ((BidListStruct2[])(results[0]));
        }
        
        // Starts the typed #getbiditem call in the background.
        public System.IAsyncResult BegindoGetBidItem2(string sessionhandle, long itemid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetBidItem2", new object[] {
                        sessionhandle,
                        itemid}, callback, asyncState);
        }
        
        // Completes BegindoGetBidItem2 and returns the typed bid list.
        public BidListStruct2[] EnddoGetBidItem2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BidListStruct2[])(results[0]));
        }
        
        // Sends the item id, a float price, a long quantity, and the long bidbuy_now value under
        // bid-buy_now. The bid-price comes back as a string, not a number.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#biditem", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("bid-price")]
        public string doBidItem([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("bid-it-id")] long biditid, [System.Xml.Serialization.SoapElementAttribute("bid-user-price")] float biduserprice, [System.Xml.Serialization.SoapElementAttribute("bid-quantity")] long bidquantity, [System.Xml.Serialization.SoapElementAttribute("bid-buy_now")] long bidbuy_now) {
            // The price is boxed as float and the quantity and bidbuy_now as long. An int argument
            // still compiles, because C# widens it to the parameter type before it is boxed, so
            // the serializer sees the declared types.
            object[] results = this.Invoke("doBidItem", new object[] {
                        sessionhandle,
                        biditid,
                        biduserprice,
                        bidquantity,
                        bidbuy_now});
            // Slot 0 is returned as a string, and any numeric use of the bid price needs parsing
            // by the caller.
            return ((string)(results[0]));
        }
        
        // Starts the #biditem call without blocking. The arguments are converted to float and long
        // at the call site, just as in doBidItem.
        public System.IAsyncResult BegindoBidItem(string sessionhandle, long biditid, float biduserprice, long bidquantity, long bidbuy_now, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doBidItem", new object[] {
                        sessionhandle,
                        biditid,
                        biduserprice,
                        bidquantity,
                        bidbuy_now}, callback, asyncState);
        }
        
        // Completes BegindoBidItem and returns the bid-price string.
        public string EnddoBidItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        // Sends a long item id, an int[] under cancel-bids-array, a reason string, and a long
        // value under cancel-add-to-black-list. The int cancel-bid-value is the only result.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#cancelbiditem", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("cancel-bid-value")]
        public int doCancelBidItem([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("cancel-item-id")] long cancelitemid, [System.Xml.Serialization.SoapElementAttribute("cancel-bids-array")] int[] cancelbidsarray, [System.Xml.Serialization.SoapElementAttribute("cancel-bids-reason")] string cancelbidsreason, [System.Xml.Serialization.SoapElementAttribute("cancel-add-to-black-list")] long canceladdtoblacklist) {
            // Five inputs in signature order. The bids array is int[] while the item id is long,
            // and each is serialized by its own declared type.
            object[] results = this.Invoke("doCancelBidItem", new object[] {
                        sessionhandle,
                        cancelitemid,
                        cancelbidsarray,
                        cancelbidsreason,
                        canceladdtoblacklist});
            // Slot 0 is unboxed to int and returned.
            return ((int)(results[0]));
        }
        
        // Starts the #cancelbiditem call in the background.
        public System.IAsyncResult BegindoCancelBidItem(string sessionhandle, long cancelitemid, int[] cancelbidsarray, string cancelbidsreason, long canceladdtoblacklist, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doCancelBidItem", new object[] {
                        sessionhandle,
                        cancelitemid,
                        cancelbidsarray,
                        cancelbidsreason,
                        canceladdtoblacklist}, callback, asyncState);
        }
        
        // Completes BegindoCancelBidItem and returns the int from slot 0.
        public int EnddoCancelBidItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        // Sends a long item id and a reason string and returns a single request-value int.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#requestcancelbid", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("request-value")]
        public int doRequestCancelBid([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("request-item-id")] long requestitemid, [System.Xml.Serialization.SoapElementAttribute("request-cancel-reason")] string requestcancelreason) {
            // Three inputs: handle, item id, reason.
            object[] results = this.Invoke("doRequestCancelBid", new object[] {
                        sessionhandle,
                        requestitemid,
                        requestcancelreason});
            // Slot 0 is unboxed to int.
            return ((int)(results[0]));
        }
        
        // Starts the #requestcancelbid call without blocking.
        public System.IAsyncResult BegindoRequestCancelBid(string sessionhandle, long requestitemid, string requestcancelreason, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doRequestCancelBid", new object[] {
                        sessionhandle,
                        requestitemid,
                        requestcancelreason}, callback, asyncState);
        }
        
        // Completes BegindoRequestCancelBid and returns its int result.
        public int EnddoRequestCancelBid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        // Requests one item with two int switches, get-desc and get-image-url. The ItemInfo object
        // comes from slot 0, and the category path and image list arrays come from slots 1 and 2.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#showiteminfo", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("item-list-info")]
        public ItemInfo doShowItemInfo([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("item-id")] long itemid, [System.Xml.Serialization.SoapElementAttribute("get-desc")] int getdesc, [System.Xml.Serialization.SoapElementAttribute("get-image-url")] int getimageurl, [System.Xml.Serialization.SoapElementAttribute("item-cat-path")] out ItemCatList[] itemcatpath, [System.Xml.Serialization.SoapElementAttribute("item-img-list")] out ItemImageList[] itemimglist) {
            // Four inputs in signature order; both switches are plain ints that this code passes
            // through unchecked.
            object[] results = this.Invoke("doShowItemInfo", new object[] {
                        sessionhandle,
                        itemid,
                        getdesc,
                        getimageurl});
            // ItemCatList[] and ItemImageList[] are read before the return value so both outs are
            // definitely assigned. If either cast fails, the caller gets an exception and no
            // ItemInfo.
            itemcatpath = ((ItemCatList[])(results[1]));
            itemimglist = ((ItemImageList[])(results[2]));
            return ((ItemInfo)(results[0]));
        }
        
        // Starts the #showiteminfo call without blocking. The two array outs are delivered by
        // EnddoShowItemInfo.
        public System.IAsyncResult BegindoShowItemInfo(string sessionhandle, long itemid, int getdesc, int getimageurl, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doShowItemInfo", new object[] {
                        sessionhandle,
                        itemid,
                        getdesc,
                        getimageurl}, callback, asyncState);
        }
        
        // Completes BegindoShowItemInfo and reads the same three slots as the blocking method.
        public ItemInfo EnddoShowItemInfo(System.IAsyncResult asyncResult, out ItemCatList[] itemcatpath, out ItemImageList[] itemimglist) {
            object[] results = this.EndInvoke(asyncResult);
            itemcatpath = ((ItemCatList[])(results[1]));
            itemimglist = ((ItemImageList[])(results[2]));
            return ((ItemInfo)(results[0]));
        }
        
        // Sends an item id and an item-options int and returns five parts: ItemInfo in slot 0,
        // then the category path, the image list, bid-won-contact-info as ItemTransStruct[] and
        // bid-lost-info as BidListStruct2[] in slots 1 to 4. It shares the ItemInfo, ItemCatList
        // and ItemImageList types with doShowItemInfo, so a change to those types affects both
        // calls.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#getitemtrans", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("item-info")]
        public ItemInfo doGetItemTransaction([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("item-id")] long itemid, [System.Xml.Serialization.SoapElementAttribute("item-options")] int itemoptions, [System.Xml.Serialization.SoapElementAttribute("item-cat-path")] out ItemCatList[] itemcatpath, [System.Xml.Serialization.SoapElementAttribute("item-img-list")] out ItemImageList[] itemimglist, [System.Xml.Serialization.SoapElementAttribute("bid-won-contact-info")] out ItemTransStruct[] bidwoncontactinfo, [System.Xml.Serialization.SoapElementAttribute("bid-lost-info")] out BidListStruct2[] bidlostinfo) {
            // Three inputs; the four outs are left out of the request.
            object[] results = this.Invoke("doGetItemTransaction", new object[] {
                        sessionhandle,
                        itemid,
                        itemoptions});
            // Slot order follows the out parameters from left to right: 1 item-cat-path, 2
            // item-img-list, 3 bid-won-contact-info, 4 bid-lost-info. Reordering those parameters
            // would change which slot each comes from, so the indices here and in
            // EnddoGetItemTransaction would have to follow.
            itemcatpath = ((ItemCatList[])(results[1]));
            itemimglist = ((ItemImageList[])(results[2]));
            bidwoncontactinfo = ((ItemTransStruct[])(results[3]));
            bidlostinfo = ((BidListStruct2[])(results[4]));
            // The ItemInfo return is cast last, after all four array outs are assigned.
            return ((ItemInfo)(results[0]));
        }
        
        // Starts the #getitemtrans call in the background with the three inputs.
        public System.IAsyncResult BegindoGetItemTransaction(string sessionhandle, long itemid, int itemoptions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetItemTransaction", new object[] {
                        sessionhandle,
                        itemid,
                        itemoptions}, callback, asyncState);
        }
        
        // Completes BegindoGetItemTransaction and fills all four array outs from slots 1 to 4
        // before returning slot 0.
        public ItemInfo EnddoGetItemTransaction(System.IAsyncResult asyncResult, out ItemCatList[] itemcatpath, out ItemImageList[] itemimglist, out ItemTransStruct[] bidwoncontactinfo, out BidListStruct2[] bidlostinfo) {
            object[] results = this.EndInvoke(asyncResult);
            itemcatpath = ((ItemCatList[])(results[1]));
            itemimglist = ((ItemImageList[])(results[2]));
            bidwoncontactinfo = ((ItemTransStruct[])(results[3]));
            bidlostinfo = ((BidListStruct2[])(results[4]));
            return ((ItemInfo)(results[0]));
        }
        
        // Batch version for several items: sends a long[] of ids with the same two switches as
        // doShowItemInfo. It returns ItemInfoStruct[] in slot 0 and two long[] id lists,
        // array-item-not-found and array-item-admin-killed, in slots 1 and 2.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#getitemsinfo", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("array-item-list-info")]
        public ItemInfoStruct[] doGetItemsInfo([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("items-id-array")] long[] itemsidarray, [System.Xml.Serialization.SoapElementAttribute("get-desc")] int getdesc, [System.Xml.Serialization.SoapElementAttribute("get-image-url")] int getimageurl, [System.Xml.Serialization.SoapElementAttribute("array-item-not-found")] out long[] arrayitemnotfound, [System.Xml.Serialization.SoapElementAttribute("array-item-admin-killed")] out long[] arrayitemadminkilled) {
            // Four inputs: handle, id array, get-desc, get-image-url.
            object[] results = this.Invoke("doGetItemsInfo", new object[] {
                        sessionhandle,
                        itemsidarray,
                        getdesc,
                        getimageurl});
            // Both id lists are reference casts, so a null slot gives a null array and not an
            // empty one.
            arrayitemnotfound = ((long[])(results[1]));
            arrayitemadminkilled = ((long[])(results[2]));
            return ((ItemInfoStruct[])(results[0]));
        }
        
        // Starts the #getitemsinfo call without blocking.
        public System.IAsyncResult BegindoGetItemsInfo(string sessionhandle, long[] itemsidarray, int getdesc, int getimageurl, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetItemsInfo", new object[] {
                        sessionhandle,
                        itemsidarray,
                        getdesc,
                        getimageurl}, callback, asyncState);
        }
        
        // Completes BegindoGetItemsInfo and reads the same three slots as the blocking call.
        public ItemInfoStruct[] EnddoGetItemsInfo(System.IAsyncResult asyncResult, out long[] arrayitemnotfound, out long[] arrayitemadminkilled) {
            object[] results = this.EndInvoke(asyncResult);
            arrayitemnotfound = ((long[])(results[1]));
            arrayitemadminkilled = ((long[])(results[2]));
            return ((ItemInfoStruct[])(results[0]));
        }
        
        // Sends a feedback type string, an offset string, an int desc and an items array, and
        // reads myfeedback-list as string[][]. offset and desc have no SoapElement attribute and
        // go out under their own names.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#myfeedback", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("myfeedback-list")]
        public string[][] doMyFeedback([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("feedback-type")] string feedbacktype, string offset, int desc, [System.Xml.Serialization.SoapElementAttribute("items-array")] int[] itemsarray) {
            // Five inputs in signature order: handle, type, offset, desc, items.
            object[] results = this.Invoke("doMyFeedback", new object[] {
                        sessionhandle,
                        feedbacktype,
                        offset,
                        desc,
                        itemsarray});
            // Slot 0 is the only part read, returned as a jagged string array.
            return ((string[][])(results[0]));
        }
        
        // Starts the #myfeedback call in the background using doMyFeedback's metadata.
        public System.IAsyncResult BegindoMyFeedback(string sessionhandle, string feedbacktype, string offset, int desc, int[] itemsarray, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doMyFeedback", new object[] {
                        sessionhandle,
                        feedbacktype,
                        offset,
                        desc,
                        itemsarray}, callback, asyncState);
        }
        
        // Completes BegindoMyFeedback and returns the string rows.
        public string[][] EnddoMyFeedback(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[][])(results[0]));
        }
        
        // Same action and identical parameters to doMyFeedback, with offset still a string here,
        // but the list is deserialized into MyFeedbackListStruct2[].
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#myfeedback", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("myfeedback-list")]
        public MyFeedbackListStruct2[] doMyFeedback2([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("feedback-type")] string feedbacktype, string offset, int desc, [System.Xml.Serialization.SoapElementAttribute("items-array")] int[] itemsarray) {
            // The name doMyFeedback2 makes Invoke use this method's typed return declaration for
            // the response.
            object[] results = this.Invoke("doMyFeedback2", new object[] {
                        sessionhandle,
                        feedbacktype,
                        offset,
                        desc,
                        itemsarray});
            // Slot 0 is cast to the typed feedback array.
            return ((MyFeedbackListStruct2[])(results[0]));
        }
        
        // Starts the typed #myfeedback call without blocking.
        public System.IAsyncResult BegindoMyFeedback2(string sessionhandle, string feedbacktype, string offset, int desc, int[] itemsarray, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doMyFeedback2", new object[] {
                        sessionhandle,
                        feedbacktype,
                        offset,
                        desc,
                        itemsarray}, callback, asyncState);
        }
        
        // Completes BegindoMyFeedback2 and returns the typed array.
        public MyFeedbackListStruct2[] EnddoMyFeedback2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MyFeedbackListStruct2[])(results[0]));
        }
        
        // Sends two int values under feedback-from and feedback-to, an offset string and a
        // kind-list string. It returns FeedbackList[] in slot 0 and a feedback-count int in slot
        // 1.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#getfeedback", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("feedback-list")]
        public FeedbackList[] doGetFeedback([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("feedback-from")] int feedbackfrom, [System.Xml.Serialization.SoapElementAttribute("feedback-to")] int feedbackto, [System.Xml.Serialization.SoapElementAttribute("feedback-offset")] string feedbackoffset, [System.Xml.Serialization.SoapElementAttribute("feedback-kind-list")] string feedbackkindlist, [System.Xml.Serialization.SoapElementAttribute("feedback-count")] out int feedbackcount) {
            // Five inputs in signature order; the kind list is sent as one string and not split
            // here.
            object[] results = this.Invoke("doGetFeedback", new object[] {
                        sessionhandle,
                        feedbackfrom,
                        feedbackto,
                        feedbackoffset,
                        feedbackkindlist});
            // The count comes from its own response part and is not computed from the array length
            // here, so the two are not guaranteed to agree by this code.
            feedbackcount = ((int)(results[1]));
            return ((FeedbackList[])(results[0]));
        }
        
        // Starts the #getfeedback call in the background.
        public System.IAsyncResult BegindoGetFeedback(string sessionhandle, int feedbackfrom, int feedbackto, string feedbackoffset, string feedbackkindlist, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetFeedback", new object[] {
                        sessionhandle,
                        feedbackfrom,
                        feedbackto,
                        feedbackoffset,
                        feedbackkindlist}, callback, asyncState);
        }
        
        // Completes BegindoGetFeedback, setting feedbackcount from slot 1 and returning the list
        // from slot 0.
        public FeedbackList[] EnddoGetFeedback(System.IAsyncResult asyncResult, out int feedbackcount) {
            object[] results = this.EndInvoke(asyncResult);
            feedbackcount = ((int)(results[1]));
            return ((FeedbackList[])(results[0]));
        }
        
        // Takes only a session handle and returns the my-billing part as one string.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#mybilling", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("my-billing")]
        public string doMyBilling([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle) {
            // A one-element argument array, since the handle is the only input.
            object[] results = this.Invoke("doMyBilling", new object[] {
                        sessionhandle});
            // Slot 0 is returned as a string, and a null slot becomes a null result.
            return ((string)(results[0]));
        }
        
        // Starts the #mybilling call without blocking.
        public System.IAsyncResult BegindoMyBilling(string sessionhandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doMyBilling", new object[] {
                        sessionhandle}, callback, asyncState);
        }
        
        // Completes BegindoMyBilling and returns its string.
        public string EnddoMyBilling(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        // Sends an int[] of auction ids under auction-id-list, a string offset and an int desc,
        // and returns MyContactList[] from mycontact-list.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#mycontacts", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("mycontact-list")]
        public MyContactList[] doMyContact([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("auction-id-list")] int[] auctionidlist, string offset, int desc) {
            // Four inputs in signature order; the id list is int[], not the long[] used for item
            // ids elsewhere.
            object[] results = this.Invoke("doMyContact", new object[] {
                        sessionhandle,
                        auctionidlist,
                        offset,
                        desc});
            // Slot 0 is cast to MyContactList[].
            return ((MyContactList[])(results[0]));
        }
        
        // Starts the #mycontacts call in the background.
        public System.IAsyncResult BegindoMyContact(string sessionhandle, int[] auctionidlist, string offset, int desc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doMyContact", new object[] {
                        sessionhandle,
                        auctionidlist,
                        offset,
                        desc}, callback, asyncState);
        }
        
        // Completes BegindoMyContact and returns the contact array.
        public MyContactList[] EnddoMyContact(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MyContactList[])(results[0]));
        }
        
        // Needs no session: it sends a country id and key and returns BillingDataType[] from
        // payment-list.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#paymentdata", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("payment-list")]
        public BillingDataType[] doGetPaymentData([System.Xml.Serialization.SoapElementAttribute("country-id")] int countryid, [System.Xml.Serialization.SoapElementAttribute("webapi-key")] string webapikey) {
            // Two inputs, country id then key.
            object[] results = this.Invoke("doGetPaymentData", new object[] {
                        countryid,
                        webapikey});
            // Slot 0 is cast to BillingDataType[].
            return ((BillingDataType[])(results[0]));
        }
        
        // Starts the #paymentdata call without blocking.
        public System.IAsyncResult BegindoGetPaymentData(int countryid, string webapikey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetPaymentData", new object[] {
                        countryid,
                        webapikey}, callback, asyncState);
        }
        
        // Completes BegindoGetPaymentData and returns the billing data array.
        public BillingDataType[] EnddoGetPaymentData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BillingDataType[])(results[0]));
        }
        
        // Sends a SearchOptType query object. The return value is the search-count int in slot 0,
        // while the featured count and the SearchResponseType[] results come back as outs in slots
        // 1 and 2.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#search", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("search-count")]
        public int doSearch([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("search-query")] SearchOptType searchquery, [System.Xml.Serialization.SoapElementAttribute("search-count-featured")] out int searchcountfeatured, [System.Xml.Serialization.SoapElementAttribute("search-array")] out SearchResponseType[] searcharray) {
            // Two inputs, the handle and the query object, which the serializer writes as one
            // complex element.
            object[] results = this.Invoke("doSearch", new object[] {
                        sessionhandle,
                        searchquery});
            // The method returns the count, not the results, so callers read the items from
            // searcharray. Nothing here ties that array's length to the returned count.
            searchcountfeatured = ((int)(results[1]));
            searcharray = ((SearchResponseType[])(results[2]));
            // Slot 0 is unboxed to int after both outs are set.
            return ((int)(results[0]));
        }
        
        // Starts the #search call in the background with the same query object.
        public System.IAsyncResult BegindoSearch(string sessionhandle, SearchOptType searchquery, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doSearch", new object[] {
                        sessionhandle,
                        searchquery}, callback, asyncState);
        }
        
        // Completes BegindoSearch and returns the count, with the featured count and results as
        // outs.
        public int EnddoSearch(System.IAsyncResult asyncResult, out int searchcountfeatured, out SearchResponseType[] searcharray) {
            object[] results = this.EndInvoke(asyncResult);
            searchcountfeatured = ((int)(results[1]));
            searcharray = ((SearchResponseType[])(results[2]));
            return ((int)(results[0]));
        }
        
        // Sends the widest request here: category id, two int item filters, a DurationTimeInfo
        // object, a FieldsValue[] of attribute filters, a sort option int, a PriceCatInfo object
        // and an item offset. The response has six parts: parent categories as the return value,
        // child and sister category arrays, two int counts and a SearchResponseType[] of items.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#showcat", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("cat-parent-array")]
        public InfoCatList[] doShowCat([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("cat-id")] int catid, [System.Xml.Serialization.SoapElementAttribute("cat-item-state")] int catitemstate, [System.Xml.Serialization.SoapElementAttribute("cat-item-option")] int catitemoption, [System.Xml.Serialization.SoapElementAttribute("cat-item-duration-option")] DurationTimeInfo catitemdurationoption, [System.Xml.Serialization.SoapElementAttribute("cat-attrib-fields")] FieldsValue[] catattribfields, [System.Xml.Serialization.SoapElementAttribute("cat-sort-options")] int catsortoptions, [System.Xml.Serialization.SoapElementAttribute("cat-items-price")] PriceCatInfo catitemsprice, [System.Xml.Serialization.SoapElementAttribute("cat-items-offset")] int catitemsoffset, [System.Xml.Serialization.SoapElementAttribute("cat-child-array")] out InfoCatList[] catchildarray, [System.Xml.Serialization.SoapElementAttribute("cat-sister-array")] out InfoCatList[] catsisterarray, [System.Xml.Serialization.SoapElementAttribute("cat-items-count")] out int catitemscount, [System.Xml.Serialization.SoapElementAttribute("cat-items-count-featured")] out int catitemscountfeatured, [System.Xml.Serialization.SoapElementAttribute("cat-items-array")] out SearchResponseType[] catitemsarray) {
            // All nine inputs must stay in signature order. Several are int, so putting
            // catitemstate and catitemoption in each other's places would compile and be sent
            // without any error from this code.
            object[] results = this.Invoke("doShowCat", new object[] {
                        sessionhandle,
                        catid,
                        catitemstate,
                        catitemoption,
                        catitemdurationoption,
                        catattribfields,
                        catsortoptions,
                        catitemsprice,
                        catitemsoffset});
            // Slot layout: results[0] parents, [1] children, [2] sisters, [3] cat-items-count, [4]
            // cat-items-count-featured, [5] items. The two counts are unboxed to int, and the
            // arrays are reference casts that let null through.
            catchildarray = ((InfoCatList[])(results[1]));
            catsisterarray = ((InfoCatList[])(results[2]));
            catitemscount = ((int)(results[3]));
            catitemscountfeatured = ((int)(results[4]));
            catitemsarray = ((SearchResponseType[])(results[5]));
            // The parent list is returned last, after all five outs are assigned.
            return ((InfoCatList[])(results[0]));
        }
        
        // Starts the #showcat call without blocking. The two complex filter objects are captured
        // in the argument array as references.
        public System.IAsyncResult BegindoShowCat(string sessionhandle, int catid, int catitemstate, int catitemoption, DurationTimeInfo catitemdurationoption, FieldsValue[] catattribfields, int catsortoptions, PriceCatInfo catitemsprice, int catitemsoffset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doShowCat", new object[] {
                        sessionhandle,
                        catid,
                        catitemstate,
                        catitemoption,
                        catitemdurationoption,
                        catattribfields,
                        catsortoptions,
                        catitemsprice,
                        catitemsoffset}, callback, asyncState);
        }
        
        // Completes BegindoShowCat and fills the same five outs from slots 1 to 5 before returning
        // the parent array.
        public InfoCatList[] EnddoShowCat(System.IAsyncResult asyncResult, out InfoCatList[] catchildarray, out InfoCatList[] catsisterarray, out int catitemscount, out int catitemscountfeatured, out SearchResponseType[] catitemsarray) {
            object[] results = this.EndInvoke(asyncResult);
            catchildarray = ((InfoCatList[])(results[1]));
            catsisterarray = ((InfoCatList[])(results[2]));
            catitemscount = ((int)(results[3]));
            catitemscountfeatured = ((int)(results[4]));
            catitemsarray = ((SearchResponseType[])(results[5]));
            return ((InfoCatList[])(results[0]));
        }
        
        // Sends an int item id, int from and to user ids, a comment, a comment type string and an
        // int fe-op, and returns a feedback-id int. The item id is declared int here, unlike the
        // long item ids of most other operations.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#feedback", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("feedback-id")]
        public int doFeedback([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("fe-item-id")] int feitemid, [System.Xml.Serialization.SoapElementAttribute("fe-from-user-id")] int fefromuserid, [System.Xml.Serialization.SoapElementAttribute("fe-to-user-id")] int fetouserid, [System.Xml.Serialization.SoapElementAttribute("fe-comment")] string fecomment, [System.Xml.Serialization.SoapElementAttribute("fe-comment-type")] string fecommenttype, [System.Xml.Serialization.SoapElementAttribute("fe-op")] int feop) {
            // Seven inputs in signature order. The two user ids are both int, so their order is
            // not checked by the compiler.
            object[] results = this.Invoke("doFeedback", new object[] {
                        sessionhandle,
                        feitemid,
                        fefromuserid,
                        fetouserid,
                        fecomment,
                        fecommenttype,
                        feop});
            // Slot 0 is unboxed to int.
            return ((int)(results[0]));
        }
        
        // Starts the #feedback call in the background.
        public System.IAsyncResult BegindoFeedback(string sessionhandle, int feitemid, int fefromuserid, int fetouserid, string fecomment, string fecommenttype, int feop, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doFeedback", new object[] {
                        sessionhandle,
                        feitemid,
                        fefromuserid,
                        fetouserid,
                        fecomment,
                        fecommenttype,
                        feop}, callback, asyncState);
        }
        
        // Completes BegindoFeedback and returns the feedback id.
        public int EnddoFeedback(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        // Sends a country code, local version and key, with no session, and returns SellFormType[]
        // plus verkey and verstr outs. The response layout matches doGetCatsData: three slots,
        // with the two out parts in 1 and 2.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#sellformfields", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("sell-form-fields")]
        public SellFormType[] doGetSellFormFields([System.Xml.Serialization.SoapElementAttribute("country-code")] int countrycode, [System.Xml.Serialization.SoapElementAttribute("local-version")] long localversion, [System.Xml.Serialization.SoapElementAttribute("webapi-key")] string webapikey, [System.Xml.Serialization.SoapElementAttribute("ver-key")] out long verkey, [System.Xml.Serialization.SoapElementAttribute("ver-str")] out string verstr) {
            // Three inputs: country code, local version, key.
            object[] results = this.Invoke("doGetSellFormFields", new object[] {
                        countrycode,
                        localversion,
                        webapikey});
            // Slot 1 is unboxed to long and slot 2 cast to string, as in the other calls that
            // return these two parts.
            verkey = ((long)(results[1]));
            verstr = ((string)(results[2]));
            return ((SellFormType[])(results[0]));
        }
        
        // Starts the #sellformfields call without blocking.
        public System.IAsyncResult BegindoGetSellFormFields(int countrycode, long localversion, string webapikey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetSellFormFields", new object[] {
                        countrycode,
                        localversion,
                        webapikey}, callback, asyncState);
        }
        
        // Completes BegindoGetSellFormFields with the same three-slot reading as the blocking
        // call.
        public SellFormType[] EnddoGetSellFormFields(System.IAsyncResult asyncResult, out long verkey, out string verstr) {
            object[] results = this.EndInvoke(asyncResult);
            verkey = ((long)(results[1]));
            verstr = ((string)(results[2]));
            return ((SellFormType[])(results[0]));
        }
        
        // Same inputs, outputs and slot layout as doGetSellFormFields, but sent as
        // #sellformfieldsext under the operation name doGetSellFormFieldsExt.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#sellformfieldsext", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("sell-form-fields")]
        public SellFormType[] doGetSellFormFieldsExt([System.Xml.Serialization.SoapElementAttribute("country-code")] int countrycode, [System.Xml.Serialization.SoapElementAttribute("local-version")] long localversion, [System.Xml.Serialization.SoapElementAttribute("webapi-key")] string webapikey, [System.Xml.Serialization.SoapElementAttribute("ver-key")] out long verkey, [System.Xml.Serialization.SoapElementAttribute("ver-str")] out string verstr) {
            // Bound to this method's metadata by the name doGetSellFormFieldsExt.
            object[] results = this.Invoke("doGetSellFormFieldsExt", new object[] {
                        countrycode,
                        localversion,
                        webapikey});
            // verkey and verstr come from slots 1 and 2, and the form field array from slot 0.
            verkey = ((long)(results[1]));
            verstr = ((string)(results[2]));
            return ((SellFormType[])(results[0]));
        }
        
        // Starts the #sellformfieldsext call in the background.
        public System.IAsyncResult BegindoGetSellFormFieldsExt(int countrycode, long localversion, string webapikey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetSellFormFieldsExt", new object[] {
                        countrycode,
                        localversion,
                        webapikey}, callback, asyncState);
        }
        
        // Completes BegindoGetSellFormFieldsExt and reads the same three slots.
        public SellFormType[] EnddoGetSellFormFieldsExt(System.IAsyncResult asyncResult, out long verkey, out string verstr) {
            object[] results = this.EndInvoke(asyncResult);
            verkey = ((long)(results[1]));
            verstr = ((string)(results[2]));
            return ((SellFormType[])(results[0]));
        }
        
        // Sends an int sysvar under its own name, a country id and the key. The info string comes
        // back in slot 0 and verkey in slot 1; unlike doGetCatsData and the sell-form calls, no
        // verstr is returned.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#querystatus", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("info")]
        public string doQuerySysStatus(int sysvar, [System.Xml.Serialization.SoapElementAttribute("country-id")] int countryid, [System.Xml.Serialization.SoapElementAttribute("webapi-key")] string webapikey, [System.Xml.Serialization.SoapElementAttribute("ver-key")] out long verkey) {
            // Three inputs: sysvar, country id, key.
            object[] results = this.Invoke("doQuerySysStatus", new object[] {
                        sysvar,
                        countryid,
                        webapikey});
            // Only one out part, so the response array has two slots.
            verkey = ((long)(results[1]));
            return ((string)(results[0]));
        }
        
        // Starts the #querystatus call without blocking.
        public System.IAsyncResult BegindoQuerySysStatus(int sysvar, int countryid, string webapikey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doQuerySysStatus", new object[] {
                        sysvar,
                        countryid,
                        webapikey}, callback, asyncState);
        }
        
        // Completes BegindoQuerySysStatus, setting verkey from slot 1 and returning the info
        // string.
        public string EnddoQuerySysStatus(System.IAsyncResult asyncResult, out long verkey) {
            object[] results = this.EndInvoke(asyncResult);
            verkey = ((long)(results[1]));
            return ((string)(results[0]));
        }
        
        // Sends a country id and key and returns SysStatusType[] from sys-country-status, with no
        // out parameters.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#queryallstatus", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("sys-country-status")]
        public SysStatusType[] doQueryAllSysStatus([System.Xml.Serialization.SoapElementAttribute("country-id")] int countryid, [System.Xml.Serialization.SoapElementAttribute("webapi-key")] string webapikey) {
            // Two inputs, country id then key.
            object[] results = this.Invoke("doQueryAllSysStatus", new object[] {
                        countryid,
                        webapikey});
            // Slot 0 is cast to SysStatusType[].
            return ((SysStatusType[])(results[0]));
        }
        
        // Starts the #queryallstatus call in the background.
        public System.IAsyncResult BegindoQueryAllSysStatus(int countryid, string webapikey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doQueryAllSysStatus", new object[] {
                        countryid,
                        webapikey}, callback, asyncState);
        }
        
        // Completes BegindoQueryAllSysStatus and returns the status array.
        public SysStatusType[] EnddoQueryAllSysStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SysStatusType[])(results[0]));
        }
        
        // Sends a country code and key and returns SiteInfoType[] from sites-info-list, plus
        // verkey and verstr outs.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#sitesinfo", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("sites-info-list")]
        public SiteInfoType[] doGetSitesInfo([System.Xml.Serialization.SoapElementAttribute("country-code")] int countrycode, [System.Xml.Serialization.SoapElementAttribute("webapi-key")] string webapikey, [System.Xml.Serialization.SoapElementAttribute("ver-key")] out long verkey, [System.Xml.Serialization.SoapElementAttribute("ver-str")] out string verstr) {
            // Two inputs; the two outs are not sent.
            object[] results = this.Invoke("doGetSitesInfo", new object[] {
                        countrycode,
                        webapikey});
            // Slots 1 and 2 feed verkey and verstr, as in the other calls returning these parts.
            verkey = ((long)(results[1]));
            verstr = ((string)(results[2]));
            return ((SiteInfoType[])(results[0]));
        }
        
        // Starts the #sitesinfo call without blocking.
        public System.IAsyncResult BegindoGetSitesInfo(int countrycode, string webapikey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetSitesInfo", new object[] {
                        countrycode,
                        webapikey}, callback, asyncState);
        }
        
        // Completes BegindoGetSitesInfo with the same three-slot reading.
        public SiteInfoType[] EnddoGetSitesInfo(System.IAsyncResult asyncResult, out long verkey, out string verstr) {
            object[] results = this.EndInvoke(asyncResult);
            verkey = ((long)(results[1]));
            verstr = ((string)(results[2]));
            return ((SiteInfoType[])(results[0]));
        }
        
        // Uses the same sites-info-list return element name as doGetSitesInfo but deserializes it
        // into SiteFlagInfoType[]. The verkey and verstr outs are unchanged.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#sitesflaginfo", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("sites-info-list")]
        public SiteFlagInfoType[] doGetSitesFlagInfo([System.Xml.Serialization.SoapElementAttribute("country-code")] int countrycode, [System.Xml.Serialization.SoapElementAttribute("webapi-key")] string webapikey, [System.Xml.Serialization.SoapElementAttribute("ver-key")] out long verkey, [System.Xml.Serialization.SoapElementAttribute("ver-str")] out string verstr) {
            // Two inputs, country code then key, bound to this method's metadata by name.
            object[] results = this.Invoke("doGetSitesFlagInfo", new object[] {
                        countrycode,
                        webapikey});
            // Same out-slot mapping as doGetSitesInfo.
            verkey = ((long)(results[1]));
            verstr = ((string)(results[2]));
            return ((SiteFlagInfoType[])(results[0]));
        }
        
        // Starts the #sitesflaginfo call in the background.
        public System.IAsyncResult BegindoGetSitesFlagInfo(int countrycode, string webapikey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetSitesFlagInfo", new object[] {
                        countrycode,
                        webapikey}, callback, asyncState);
        }
        
        // Completes BegindoGetSitesFlagInfo and returns the flag info array.
        public SiteFlagInfoType[] EnddoGetSitesFlagInfo(System.IAsyncResult asyncResult, out long verkey, out string verstr) {
            object[] results = this.EndInvoke(asyncResult);
            verkey = ((long)(results[1]));
            verstr = ((string)(results[2]));
            return ((SiteFlagInfoType[])(results[0]));
        }
        
        // Sends only a country id and an int user id, with no key or session, and returns the
        // user-login string.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#getuserlogin", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("user-login")]
        public string doGetUserLogin([System.Xml.Serialization.SoapElementAttribute("country-id")] int countryid, [System.Xml.Serialization.SoapElementAttribute("user-id")] int userid) {
            // Two inputs, country id then user id.
            object[] results = this.Invoke("doGetUserLogin", new object[] {
                        countryid,
                        userid});
            // Slot 0 is returned as a string; null passes through.
            return ((string)(results[0]));
        }
        
        // Starts the #getuserlogin call without blocking.
        public System.IAsyncResult BegindoGetUserLogin(int countryid, int userid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetUserLogin", new object[] {
                        countryid,
                        userid}, callback, asyncState);
        }
        
        // Completes BegindoGetUserLogin and returns the login string.
        public string EnddoGetUserLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        // Its signature runs the other way from doGetUserLogin: a country id plus login and e-mail
        // strings go in, and an int user-id comes back.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#getuserid", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("user-id")]
        public int doGetUserID([System.Xml.Serialization.SoapElementAttribute("country-id")] int countryid, [System.Xml.Serialization.SoapElementAttribute("user-login")] string userlogin, [System.Xml.Serialization.SoapElementAttribute("user-email")] string useremail) {
            // Three inputs in signature order. Both strings are sent as given, including null.
            object[] results = this.Invoke("doGetUserID", new object[] {
                        countryid,
                        userlogin,
                        useremail});
            // Slot 0 is unboxed to int.
            return ((int)(results[0]));
        }
        
        // Starts the #getuserid call in the background.
        public System.IAsyncResult BegindoGetUserID(int countryid, string userlogin, string useremail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetUserID", new object[] {
                        countryid,
                        userlogin,
                        useremail}, callback, asyncState);
        }
        
        // Completes BegindoGetUserID and returns the id.
        public int EnddoGetUserID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        // The SOAPAction here is #dogetsystemtime, keeping the do prefix that the other actions
        // drop. It sends a country id and key and returns server-time as a long.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#dogetsystemtime", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("server-time")]
        public long doGetSystemTime([System.Xml.Serialization.SoapElementAttribute("country-id")] int countryid, [System.Xml.Serialization.SoapElementAttribute("webapi-key")] string webapikey) {
            // Two inputs, country id then key.
            object[] results = this.Invoke("doGetSystemTime", new object[] {
                        countryid,
                        webapikey});
            // Slot 0 is unboxed to long, the same type doLogin uses for its server-time out.
            return ((long)(results[0]));
        }
        
        // Starts the #dogetsystemtime call without blocking.
        public System.IAsyncResult BegindoGetSystemTime(int countryid, string webapikey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetSystemTime", new object[] {
                        countryid,
                        webapikey}, callback, asyncState);
        }
        
        // Completes BegindoGetSystemTime and returns the long from slot 0.
        public long EnddoGetSystemTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        // Sends the session handle, an e-mail and password pair for a payment account, and int
        // auction and buyer ids. The int code is the only result.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#getpaymentstatus", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("code")]
        public int doGetPaymentStatus([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("payu-email")] string payuemail, [System.Xml.Serialization.SoapElementAttribute("payu-password")] string payupassword, [System.Xml.Serialization.SoapElementAttribute("allegro-auction-id")] int allegroauctionid, [System.Xml.Serialization.SoapElementAttribute("allegro-buyer-id")] int allegrobuyerid) {
            // Five inputs in signature order. The password string is placed in the argument array
            // here and sent as given.
            object[] results = this.Invoke("doGetPaymentStatus", new object[] {
                        sessionhandle,
                        payuemail,
                        payupassword,
                        allegroauctionid,
                        allegrobuyerid});
            // Slot 0 is unboxed to int.
            return ((int)(results[0]));
        }
        
        // Starts the #getpaymentstatus call in the background with the same five inputs.
        public System.IAsyncResult BegindoGetPaymentStatus(string sessionhandle, string payuemail, string payupassword, int allegroauctionid, int allegrobuyerid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetPaymentStatus", new object[] {
                        sessionhandle,
                        payuemail,
                        payupassword,
                        allegroauctionid,
                        allegrobuyerid}, callback, asyncState);
        }
        
        // Completes BegindoGetPaymentStatus and returns the code.
        public int EnddoGetPaymentStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        // Sends an int item id and an option string under its own name. entry-fees comes back as
        // the ItemBilling[] return and ending-fees as the out, both of the same type.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#billingitem", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("entry-fees")]
        public ItemBilling[] doMyBillingItem([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("item-id")] int itemid, string option, [System.Xml.Serialization.SoapElementAttribute("ending-fees")] out ItemBilling[] endingfees) {
            // Three inputs: handle, item id, option.
            object[] results = this.Invoke("doMyBillingItem", new object[] {
                        sessionhandle,
                        itemid,
                        option});
            // Slot 1 feeds ending-fees and slot 0 entry-fees; both are reference casts that pass
            // null through.
            endingfees = ((ItemBilling[])(results[1]));
            return ((ItemBilling[])(results[0]));
        }
        
        // Starts the #billingitem call without blocking.
        public System.IAsyncResult BegindoMyBillingItem(string sessionhandle, int itemid, string option, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doMyBillingItem", new object[] {
                        sessionhandle,
                        itemid,
                        option}, callback, asyncState);
        }
        
        // Completes BegindoMyBillingItem, setting endingfees from slot 1 and returning slot 0.
        public ItemBilling[] EnddoMyBillingItem(System.IAsyncResult asyncResult, out ItemBilling[] endingfees) {
            object[] results = this.EndInvoke(asyncResult);
            endingfees = ((ItemBilling[])(results[1]));
            return ((ItemBilling[])(results[0]));
        }
        
        // Sends the key, a country id typed as string, and userid and userlogin as ref parameters;
        // no session handle is sent. The response has sixteen parts: the user-country int
        // returned, plus fifteen ref or out values.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#showuser", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("user-country")]
        public int doShowUser([System.Xml.Serialization.SoapElementAttribute("webapi-key")] string webapikey, [System.Xml.Serialization.SoapElementAttribute("country-id")] string countryid, [System.Xml.Serialization.SoapElementAttribute("user-id")] ref long userid, [System.Xml.Serialization.SoapElementAttribute("user-login")] ref string userlogin, [System.Xml.Serialization.SoapElementAttribute("user-create-date")] out long usercreatedate, [System.Xml.Serialization.SoapElementAttribute("user-login-date")] out long userlogindate, [System.Xml.Serialization.SoapElementAttribute("user-rating")] out int userrating, [System.Xml.Serialization.SoapElementAttribute("user-is-new-user")] out int userisnewuser, [System.Xml.Serialization.SoapElementAttribute("user-not-activated")] out int usernotactivated, [System.Xml.Serialization.SoapElementAttribute("user-closed")] out int userclosed, [System.Xml.Serialization.SoapElementAttribute("user-blocked")] out int userblocked, [System.Xml.Serialization.SoapElementAttribute("user-terminated")] out int userterminated, [System.Xml.Serialization.SoapElementAttribute("user-has-page")] out int userhaspage, [System.Xml.Serialization.SoapElementAttribute("user-is-sseller")] out int userissseller, [System.Xml.Serialization.SoapElementAttribute("user-positive-feedback")] out ShowUserFeedbacks userpositivefeedback, [System.Xml.Serialization.SoapElementAttribute("user-negative-feedback")] out ShowUserFeedbacks usernegativefeedback, [System.Xml.Serialization.SoapElementAttribute("user-neutral-feedback")] out ShowUserFeedbacks userneutralfeedback) {
            // Only four values go in. The two ref parameters are sent with their current values,
            // and the thirteen pure out parameters are left out of the request.
            object[] results = this.Invoke("doShowUser", new object[] {
                        webapikey,
                        countryid,
                        userid,
                        userlogin});
            // The ref values come back first, in slots 1 and 2, because they come before the outs
            // in the signature. Example: a caller passing userid 0 ends with userid set to
            // whatever long slot 1 carries, so the 0 is replaced by what the server sends.
            userid = ((long)(results[1]));
            userlogin = ((string)(results[2]));
            // Slots 3 and 4 are long and slots 5 to 12 are int, in signature order. Each unboxing
            // must match its declared type exactly, or it throws.
            usercreatedate = ((long)(results[3]));
            userlogindate = ((long)(results[4]));
            userrating = ((int)(results[5]));
            userisnewuser = ((int)(results[6]));
            usernotactivated = ((int)(results[7]));
            userclosed = ((int)(results[8]));
            userblocked = ((int)(results[9]));
            userterminated = ((int)(results[10]));
            userhaspage = ((int)(results[11]));
            userissseller = ((int)(results[12]));
            // Slots 13 to 15 are ShowUserFeedbacks objects for the positive, negative and neutral
            // parts. These are reference casts, so any of them may be null.
            userpositivefeedback = ((ShowUserFeedbacks)(results[13]));
            usernegativefeedback = ((ShowUserFeedbacks)(results[14]));
            userneutralfeedback = ((ShowUserFeedbacks)(results[15]));
            // The user-country int from slot 0 is returned only after all fifteen other parameters
            // are assigned.
            return ((int)(results[0]));
        }
        
        // userid and userlogin are plain inputs here. Their returned values appear among
        // EnddoShowUser's out parameters, since asynchronous calls cannot use ref.
        public System.IAsyncResult BegindoShowUser(string webapikey, string countryid, long userid, string userlogin, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doShowUser", new object[] {
                        webapikey,
                        countryid,
                        userid,
                        userlogin}, callback, asyncState);
        }
        
        // Completes BegindoShowUser and produces all fifteen values as outs, with the same slot
        // indices as doShowUser. Any change to one mapping must be made in both places.
        public int EnddoShowUser(System.IAsyncResult asyncResult, out long userid, out string userlogin, out long usercreatedate, out long userlogindate, out int userrating, out int userisnewuser, out int usernotactivated, out int userclosed, out int userblocked, out int userterminated, out int userhaspage, out int userissseller, out ShowUserFeedbacks userpositivefeedback, out ShowUserFeedbacks usernegativefeedback, out ShowUserFeedbacks userneutralfeedback) {
            object[] results = this.EndInvoke(asyncResult);
            userid = ((long)(results[1]));
            userlogin = ((string)(results[2]));
            usercreatedate = ((long)(results[3]));
            userlogindate = ((long)(results[4]));
            userrating = ((int)(results[5]));
            userisnewuser = ((int)(results[6]));
            usernotactivated = ((int)(results[7]));
            userclosed = ((int)(results[8]));
            userblocked = ((int)(results[9]));
            userterminated = ((int)(results[10]));
            userhaspage = ((int)(results[11]));
            userissseller = ((int)(results[12]));
            userpositivefeedback = ((ShowUserFeedbacks)(results[13]));
            usernegativefeedback = ((ShowUserFeedbacks)(results[14]));
            userneutralfeedback = ((ShowUserFeedbacks)(results[15]));
            return ((int)(results[0]));
        }
        
        // Sends a starting-point int and an info-type int and returns SiteJournal[] from
        // site-journal-array.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#getsitejournal", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("site-journal-array")]
        public SiteJournal[] doGetSiteJournal([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("starting-point")] int startingpoint, [System.Xml.Serialization.SoapElementAttribute("info-type")] int infotype) {
            // Three inputs: handle, starting point, info type.
            object[] results = this.Invoke("doGetSiteJournal", new object[] {
                        sessionhandle,
                        startingpoint,
                        infotype});
            // Slot 0 is cast to SiteJournal[].
            return ((SiteJournal[])(results[0]));
        }
        
        // Starts the #getsitejournal call without blocking.
        public System.IAsyncResult BegindoGetSiteJournal(string sessionhandle, int startingpoint, int infotype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetSiteJournal", new object[] {
                        sessionhandle,
                        startingpoint,
                        infotype}, callback, asyncState);
        }
        
        // Completes BegindoGetSiteJournal and returns the journal array.
        public SiteJournal[] EnddoGetSiteJournal(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SiteJournal[])(results[0]));
        }
        
        // Takes the same inputs as doGetSiteJournal but is sent as #getsitejournalinfo and returns
        // a single SiteJournalInfo object rather than an array.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#getsitejournalinfo", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("site-journal-info")]
        public SiteJournalInfo doGetSiteJournalInfo([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("starting-point")] int startingpoint, [System.Xml.Serialization.SoapElementAttribute("info-type")] int infotype) {
            // Same three inputs in the same order as doGetSiteJournal.
            object[] results = this.Invoke("doGetSiteJournalInfo", new object[] {
                        sessionhandle,
                        startingpoint,
                        infotype});
            // Slot 0 is cast to SiteJournalInfo.
            return ((SiteJournalInfo)(results[0]));
        }
        
        // Starts the #getsitejournalinfo call in the background.
        public System.IAsyncResult BegindoGetSiteJournalInfo(string sessionhandle, int startingpoint, int infotype, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetSiteJournalInfo", new object[] {
                        sessionhandle,
                        startingpoint,
                        infotype}, callback, asyncState);
        }
        
        // Completes BegindoGetSiteJournalInfo and returns the info object.
        public SiteJournalInfo EnddoGetSiteJournalInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SiteJournalInfo)(results[0]));
        }
        
        // Sends its handle as admin-session-handle rather than session-handle, together with the
        // target login, country and a float date value, and returns a set-date-value int.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#setuserlicdate", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("set-date-value")]
        public int doSetUserLicenceDate([System.Xml.Serialization.SoapElementAttribute("admin-session-handle")] string adminsessionhandle, [System.Xml.Serialization.SoapElementAttribute("user-lic-login")] string userliclogin, [System.Xml.Serialization.SoapElementAttribute("user-lic-country")] int userliccountry, [System.Xml.Serialization.SoapElementAttribute("user-lic-date")] float userlicdate) {
            // Four inputs in signature order; the date is boxed as float.
            object[] results = this.Invoke("doSetUserLicenceDate", new object[] {
                        adminsessionhandle,
                        userliclogin,
                        userliccountry,
                        userlicdate});
            // Slot 0 is unboxed to int.
            return ((int)(results[0]));
        }
        
        // Starts the #setuserlicdate call without blocking.
        public System.IAsyncResult BegindoSetUserLicenceDate(string adminsessionhandle, string userliclogin, int userliccountry, float userlicdate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doSetUserLicenceDate", new object[] {
                        adminsessionhandle,
                        userliclogin,
                        userliccountry,
                        userlicdate}, callback, asyncState);
        }
        
        // Completes BegindoSetUserLicenceDate and returns its int.
        public int EnddoSetUserLicenceDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        // Takes only a session handle and returns get-date-value as a float.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#getuserlicdate", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("get-date-value")]
        public float doGetUserLicenceDate([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle) {
            // A one-element argument array carrying the handle.
            object[] results = this.Invoke("doGetUserLicenceDate", new object[] {
                        sessionhandle});
            // The float cast is an unboxing, so slot 0 must hold a boxed float, which follows from
            // the declared return type.
            return ((float)(results[0]));
        }
        
        // Starts the #getuserlicdate call in the background.
        public System.IAsyncResult BegindoGetUserLicenceDate(string sessionhandle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetUserLicenceDate", new object[] {
                        sessionhandle}, callback, asyncState);
        }
        
        // Completes BegindoGetUserLicenceDate and returns the float.
        public float EnddoGetUserLicenceDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((float)(results[0]));
        }
        
        // Sends an admin-session-handle and a user-lic-login, and returns the same get-date-value
        // float element as doGetUserLicenceDate.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#getadminuserlicdate", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("get-date-value")]
        public float doGetAdminUserLicenceDate([System.Xml.Serialization.SoapElementAttribute("admin-session-handle")] string adminsessionhandle, [System.Xml.Serialization.SoapElementAttribute("user-lic-login")] string userliclogin) {
            // Two inputs, the admin handle then the login.
            object[] results = this.Invoke("doGetAdminUserLicenceDate", new object[] {
                        adminsessionhandle,
                        userliclogin});
            // Slot 0 is unboxed to float.
            return ((float)(results[0]));
        }
        
        // Starts the #getadminuserlicdate call without blocking.
        public System.IAsyncResult BegindoGetAdminUserLicenceDate(string adminsessionhandle, string userliclogin, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetAdminUserLicenceDate", new object[] {
                        adminsessionhandle,
                        userliclogin}, callback, asyncState);
        }
        
        // Completes BegindoGetAdminUserLicenceDate and returns the float.
        public float EnddoGetAdminUserLicenceDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((float)(results[0]));
        }
        
        // Sends an int user id, the key, a country id and an int offset under its own name, with
        // no session handle. It returns UserItemList[] and a user-item-count in slot 1.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#getuseritems", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("user-item-list")]
        public UserItemList[] doGetUserItems([System.Xml.Serialization.SoapElementAttribute("user-id")] int userid, [System.Xml.Serialization.SoapElementAttribute("webapi-key")] string webapikey, [System.Xml.Serialization.SoapElementAttribute("country-id")] int countryid, int offset, [System.Xml.Serialization.SoapElementAttribute("user-item-count")] out int useritemcount) {
            // Four inputs in signature order; the key sits second here, unlike the calls that send
            // country id first.
            object[] results = this.Invoke("doGetUserItems", new object[] {
                        userid,
                        webapikey,
                        countryid,
                        offset});
            // The count is read from its own part and is not derived from the array length here.
            useritemcount = ((int)(results[1]));
            return ((UserItemList[])(results[0]));
        }
        
        // Starts the #getuseritems call in the background.
        public System.IAsyncResult BegindoGetUserItems(int userid, string webapikey, int countryid, int offset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doGetUserItems", new object[] {
                        userid,
                        webapikey,
                        countryid,
                        offset}, callback, asyncState);
        }
        
        // Completes BegindoGetUserItems, setting useritemcount from slot 1 and returning the list.
        public UserItemList[] EnddoGetUserItems(System.IAsyncResult asyncResult, out int useritemcount) {
            object[] results = this.EndInvoke(asyncResult);
            useritemcount = ((int)(results[1]));
            return ((UserItemList[])(results[0]));
        }
        
        // Takes a float local-id, the same element name and type doNewAuction sends, and returns a
        // long item-id.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#verifyitem", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("item-id")]
        public long doVerifyItem([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("local-id")] float localid) {
            // Two inputs, the handle then the float local id.
            object[] results = this.Invoke("doVerifyItem", new object[] {
                        sessionhandle,
                        localid});
            // Slot 0 is unboxed to long.
            return ((long)(results[0]));
        }
        
        // Starts the #verifyitem call without blocking.
        public System.IAsyncResult BegindoVerifyItem(string sessionhandle, float localid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doVerifyItem", new object[] {
                        sessionhandle,
                        localid}, callback, asyncState);
        }
        
        // Completes BegindoVerifyItem and returns the item id.
        public long EnddoVerifyItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        // Sends a long[] of item ids. The return and both outs are long[] lists under
        // array-items-add-id, array-items-not-found and array-items-admin-killed; the return
        // element has the same name doAddDescToItems uses.
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("#addwatch", RequestNamespace="urn:AllegroWebApi", ResponseNamespace="urn:AllegroWebApi")]
        [return: System.Xml.Serialization.SoapElementAttribute("array-items-add-id")]
        public long[] doAddWatchList([System.Xml.Serialization.SoapElementAttribute("session-handle")] string sessionhandle, [System.Xml.Serialization.SoapElementAttribute("items-id-array")] long[] itemsidarray, [System.Xml.Serialization.SoapElementAttribute("array-items-not-found")] out long[] arrayitemsnotfound, [System.Xml.Serialization.SoapElementAttribute("array-items-admin-killed")] out long[] arrayitemsadminkilled) {
            // Two inputs, the handle then the id array.
            object[] results = this.Invoke("doAddWatchList", new object[] {
                        sessionhandle,
                        itemsidarray});
            // Slots 1 and 2 give the not-found and admin-killed lists, both reference casts that
            // can yield null.
            arrayitemsnotfound = ((long[])(results[1]));
            arrayitemsadminkilled = ((long[])(results[2]));
            // The accepted list from slot 0 is returned last.
            return ((long[])(results[0]));
        }
        
        // Starts the #addwatch call in the background with the same two inputs.
        public System.IAsyncResult BegindoAddWatchList(string sessionhandle, long[] itemsidarray, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doAddWatchList", new object[] {
                        sessionhandle,
                        itemsidarray}, callback, asyncState);
        }
        
        // Completes BegindoAddWatchList and reads the same three slots as the blocking call.
        public long[] EnddoAddWatchList(System.IAsyncResult asyncResult, out long[] arrayitemsnotfound, out long[] arrayitemsadminkilled) {
            // As with every End method here, EndInvoke rethrows a fault from the server, so errors
            // from the watch-list call surface at this point.
            object[] results = this.EndInvoke(asyncResult);
            arrayitemsnotfound = ((long[])(results[1]));
            arrayitemsadminkilled = ((long[])(results[2]));
            return ((long[])(results[0]));
        }
    }
}
