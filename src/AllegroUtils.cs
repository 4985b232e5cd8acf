/*
 * Wraps a SOAP service proxy for an auction site and turns its faults into plain Exceptions
 * carrying one of the message constants. The constructors set up the proxy and store the
 * credentials. Login runs a device-registration check over HTTP GET, then logs in with either a
 * plain or a hashed password and keeps the returned id in session_id, which many of the other
 * calls send first. Every method built on a do/while loop follows the same pattern. It calls Login
 * first when need_reconnect is set, and on a session fault it sets that flag and loops, so an
 * expired session is renewed without the caller's help up to the attempt limit. ClearSession
 * reloads the stored credentials and forces that renewal on the next such call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using OpenNETCF.Windows.Forms;

using PocketAllegro.pl.allegro.webapi;

namespace PocketAllegro
{
    public class AllegroUtils
    {
        /// <summary>
        /// Each SOAP fault code that has a case of the same name in a method's switch is rethrown
        /// as a plain Exception holding the text of the matching constant below, so these strings
        /// are what callers end up showing.
        /// </summary>
        private const string ERR_TIMEOUT = "Przekroczono limit czasy przy próbie dostępu do serwera";
        private const string ERR_NO_OPTION = "Nie podano poprawnych opcji wyszukiwania";
        private const string ERR_DATABASE = "Nie można połączyć się z bazą danych";
        private const string ERR_AUCTION_KILLED = "Aukcja została usunięta przez pracownika Allegro";
        private const string ERR_WEBAPI_NOT_AVAIL = "Usługa chwilowo niedostępna. Spróbuj za moment.";
        private const string ERR_EMPTY_RESULT = "Brak wyników poszukiwań aukcji";
        private const string ERR_EMPTY_STRING_SEARCH = "Podano pusty ciąg szukanych znaków";
        private const string ERR_SEARCH_NO_STATE = "Nie podano województwa";
        private const string ERR_SEARCH_NO_CITY = "Nie podano miasta";
        private const string ERR_ITEMS_ARRAY_OVERSIZED = "Za duża liczba aukcji do wykonania operacji";
        private const string ERR_UNKNOWN = "Wystąpił wyjątek: ";
        private const string ERR_USER_NOT_FOUND = "Nie znaleziono użytkownika";
        private const string ERR_WEBAPI_KEY = "Niepoprawny klucz WebAPI";
        /// <summary>
        /// Bounds the session retries. The counter is incremented before it is compared with this
        /// value, so with 3 a method makes at most three service calls and logs in again before the
        /// second and third. The third session fault falls through to the generic message.
        /// </summary>
        private const int MAX_RECCONECT_ATTEMPTS = 3;
        /// <summary>
        /// Proxy timeout in milliseconds, so 90000 lets each SOAP call run for up to 90 seconds
        /// before it fails.
        /// </summary>
        private const int SOAP_TIMEOUT = 90000;
        private const string USER_AGENT = "Mozilla/4.0 (compatible; MSIE 6.0)";
        private const string URL_CHECK_REG = "https://checkreg.example/service/checkreg.php?";
        private AllegroWebApiService AL;
        private string user;
        private string pass;
        private string webapikey;
        private string countrycode;
        private string codeversion;
        /// <summary>
        /// Chooses in Login between the hashed-password call (true) and the plain-password call
        /// (false).
        /// </summary>
        private bool secure_login;
        /// <summary>
        /// Set by a session fault or by ClearSession, and cleared by Login once the registration
        /// check passes. Every retry loop calls Login first while it is true. It starts false, so a
        /// fresh instance calls the service with whatever session_id holds until a session fault
        /// arrives.
        /// </summary>
        private bool need_reconnect;

        /// <summary>
        /// Holds the id from the last successful login and is sent as the first argument of the
        /// session-bound calls. ClearSession empties it, and so does Login's general failure path.
        /// </summary>
        private string session_id;

        /// <summary>
        /// Leaves AL and every credential field unset, and no method here assigns AL afterwards.
        /// </summary>
        public AllegroUtils() { }

        /// <summary>
        /// Enough for calls that need only the key and the country code. User, password and code
        /// version stay null, so Login and GetSellFormFields throw on an instance built this way
        /// when they parse codeversion.
        /// </summary>
        public AllegroUtils(string webapikey, string countrycode)
        {
            if (AL == null)
            {
                // Sets up the proxy: timeout, User-Agent header, and an endpoint that
                // CSettings.ServiceUrl derives from the proxy's built-in URL.
                AL = new AllegroWebApiService();
                AL.Timeout = SOAP_TIMEOUT;
                AL.UserAgent = USER_AGENT;
                AL.Url = CSettings.ServiceUrl(AL.Url);
            }
            this.webapikey = webapikey;
            this.countrycode = countrycode;
        }

        /// <summary>
        /// Only stores the full credential set that Login() later reads; nothing is sent to the
        /// server until a method needs it.
        /// </summary>
        public AllegroUtils(string user, string pass, string webapikey, string codeversion, string countrycode, bool secure_login)
        {
            if (AL == null)
            {
                AL = new AllegroWebApiService();
                AL.Timeout = SOAP_TIMEOUT;
                AL.UserAgent = USER_AGENT;
                AL.Url = CSettings.ServiceUrl(AL.Url);
            }
            this.user = user;
            this.pass = pass;
            this.webapikey = webapikey;
            this.codeversion = codeversion;
            this.countrycode = countrycode;
            this.secure_login = secure_login;
        }

        /// <summary>
        /// Fetches the sell-form field definitions, plus the service's version key and version
        /// string through the out parameters. No session and no retry are involved. countrycode and
        /// codeversion are parsed on every call.
        /// </summary>
        public void GetSellFormFields(out SellFormType[] SellFormType, out long verkey, out string verstr)
        {
            try
            {
                SellFormType = AL.doGetSellFormFieldsExt(int.Parse(countrycode), long.Parse(codeversion), webapikey, out verkey, out verstr);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // Only the fault code name reaches the caller; the server's own fault message is
                // dropped here.
                throw new Exception("Wystąpił wyjątek: '" + ex.Code.Name + "'");
            }
            catch (Exception ex)
            {
                // Other errors, such as a null or non-numeric countrycode or codeversion, pass on
                // only their message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs a search with the current session and returns the service's result value, with the
        /// hit count and result array in the out parameters. The outs are set to 0 and null up
        /// front and change only after a successful call, so any failure leaves them at 0 and null.
        /// </summary>
        public int Search(SearchOptType options, out int searchcount, out SearchResponseType[] SearchResult)
        {
            int reconnect_attempted = 0;
            int result = 0;
            int count = 0;
            SearchResponseType[] items = new SearchResponseType[200];
            searchcount = 0;
            SearchResult = null;
            bool err = false;
            // The loop repeats only while err is true, and only the session-fault case sets it. A
            // successful pass ends the loop.
            do
            {
                try
                {
                    // Reset at the start of every pass so that a retry which succeeds leaves the
                    // loop.
                    err = false;
                    // Log in again before the call when a previous pass hit a session fault or
                    // ClearSession asked for it. Login wraps its own errors in a plain Exception,
                    // which lands in the general catch below and ends the loop, so a failed
                    // re-login is never retried.
                    if (need_reconnect)
                    {
                        Login();
                    }
                    result = AL.doSearch(session_id, options, out count, out items);
                    searchcount = count;
                    SearchResult = items;
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    // Socket failures are not retried, and the caller gets a plain Exception
                    // holding only the original message.
                    throw new Exception(ex.Message);
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {

                    // Branch on the fault code name. Exceptions thrown from these cases leave the
                    // whole try statement, because sibling catch clauses only handle exceptions
                    // raised in the try body, so the general catch below never rewraps them.
                    switch (ex.Code.Name)
                    {
                        case ("ERR_NO_SESSION"):
                        case ("ERR_SESSION_EXPIRED"):
                        case ("ERR_SESSION_EXPIRY"):
                            {
                                // Traced: the first session fault makes this 1 and the second 2;
                                // both are below 3 and retried. The third makes it 3 and jumps to
                                // default.
                                reconnect_attempted += 1;
                                if (reconnect_attempted < MAX_RECCONECT_ATTEMPTS)
                                {
                                    need_reconnect = true;
                                    err = true;
                                    // In a do/while, continue goes to the while (err) test, which
                                    // is true here, so the whole pass runs again starting with
                                    // Login.
                                    continue;
                                }
                                goto default;
                            }
                        case ("ERR_TIMEOUT"):
                            {
                                throw new Exception(ERR_TIMEOUT);
                            }
                        case ("ERR_NO_OPTION"):
                            {
                                throw new Exception(ERR_NO_OPTION);
                            }
                        case ("ERR_DATABASE"):
                            {
                                throw new Exception(ERR_DATABASE);
                            }
                        case ("ERR_AUCTION_KILLED"):
                            {
                                throw new Exception(ERR_AUCTION_KILLED);
                            }
                        case ("ERR_WEBAPI_NOT_AVAIL"):
                            {
                                throw new Exception(ERR_WEBAPI_NOT_AVAIL);
                            }
                        case ("ERR_EMPTY_RESULT"):
                            {
                                throw new Exception(ERR_EMPTY_RESULT);
                            }
                        case ("ERR_EMPTY_STRING_SEARCH"):
                            {
                                throw new Exception(ERR_EMPTY_STRING_SEARCH);
                            }
                        case ("ERR_SEARCH_NO_STATE"):
                            {
                                throw new Exception(ERR_SEARCH_NO_STATE);
                            }
                        case ("ERR_SEARCH_NO_CITY"):
                            {
                                throw new Exception(ERR_SEARCH_NO_CITY);
                            }
                        default:
                            {
                                // Codes not listed, and the session codes once the retries run
                                // out, surface with the raw fault code name in the message.
                                throw new Exception("Wystąpił wyjątek: '" + ex.Code.Name + "'");
                            }
                    }
                }
                catch (Exception ex)
                {
                    // Reached only for failures in the try body other than socket and SOAP faults,
                    // such as Login errors. The outs are cleared again before the message is
                    // rethrown.
                    searchcount = 0;
                    SearchResult = null;
                    throw new Exception(ex.Message);
                }
            }
            while (err);
            return result;
        }

        /// <summary>
        /// Puts one auction id on the watch list, sent to the service as a one-element array.
        /// Returns true when the array the call returns has any element and false when it is empty.
        /// Session faults are retried as in Search.
        /// </summary>
        public bool AddToWatchList(long auction_id)
        {
            int reconnect_attempted = 0;
            long[] items = new long[1];
            long[] result_arr = new long[10];
            long[] result_arr2 = new long[10];
            long[] result = new long[10];
            items[0] = auction_id;
            bool err = false;
            do
            {
                try
                {
                    err = false;
                    if (need_reconnect)
                    {
                        Login();
                    }
                    result = AL.doAddWatchList(session_id, items, out result_arr, out result_arr2);
                    // A successful pass returns straight from inside the loop. Only the first
                    // returned array decides the result; the two out arrays are not inspected.
                    if (result.Length > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    throw new Exception(ex.Message);
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {

                    switch (ex.Code.Name)
                    {
                        case ("ERR_NO_SESSION"):
                        case ("ERR_SESSION_EXPIRY"):
                        case ("ERR_SESSION_EXPIRED"):
                            {
                                reconnect_attempted += 1;
                                if (reconnect_attempted < MAX_RECCONECT_ATTEMPTS)
                                {
                                    need_reconnect = true;
                                    err = true;
                                    continue;
                                }
                                goto default;
                            }
                        case ("ERR_TIMEOUT"):
                            {
                                throw new Exception(ERR_TIMEOUT);
                            }
                        case ("ERR_NO_OPTION"):
                            {
                                throw new Exception(ERR_NO_OPTION);
                            }
                        case ("ERR_DATABASE"):
                            {
                                throw new Exception(ERR_DATABASE);
                            }
                        case ("ERR_WEBAPI_NOT_AVAIL"):
                            {
                                throw new Exception(ERR_WEBAPI_NOT_AVAIL);
                            }
                        case ("ERR_ITEMS_ARRAY_OVERSIZED"):
                            {
                                throw new Exception(ERR_ITEMS_ARRAY_OVERSIZED);
                            }
                        default:
                            {
                                throw new Exception("Wystąpił wyjątek: '" + ex.Code.Name + "'");

                            }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            while (err);
            return true;
        }

        // metoda prypisuje nowe dane logowania i wywołuje metodę logowania
        public string Login(string user, string pass, string webapikey, string codeversion, string countrycode, bool secure_login)
        {
            // Overwrites every stored credential before logging in, so later automatic re-logins
            // inside the retry loops use these new values.
            this.user = user;
            this.pass = pass;
            this.webapikey = webapikey;
            this.codeversion = codeversion;
            this.countrycode = countrycode;
            this.secure_login = secure_login;
            return Login();
        }

        // metoda sprawdza rejestrację urządzenia, loguje do allegro i zapamiętuje identyfikator sesji
        public string Login()
        {
            int reconnect_attempted = 0;
            long serverTime = 0;
            string result = string.Empty;
            try
            {
                // Registration check: the device id and a fixed version string are URL-encoded
                // into the query of the check URL, which also goes through CSettings.ServiceUrl.
                string url = CSettings.ServiceUrl(URL_CHECK_REG) + "d=" + StringClass.UrlEncode(DeviceID.GetDeviceID())
                    + "&v=" + StringClass.UrlEncode("1.0.0");
                string resp = Utils.RequestGET(url);
                // The reply is read as fields separated by '|'. If the first field, trimmed, is
                // not OK, the login is aborted and the second field becomes the error text.
                string[] parts = resp.Split(new Char[] { '|' });
                if (parts[0].ToString().Trim() != "OK")
                {
                    // result is still empty at this point, so this empties session_id before the
                    // rejection is thrown.
                    session_id = result;
                    throw new Exception(parts[1].ToString());
                }

                // Cleared as soon as the registration check passes, before the login call itself.
                // If that call then fails, the flag stays false.
                need_reconnect = false;

                if (secure_login)
                {
                    // hash password
                    byte[] bpass = new byte[System.Text.Encoding.UTF8.GetByteCount(pass)];
                    System.Text.Encoding.UTF8.GetBytes(pass.ToCharArray(), 0, pass.Length, bpass, 0);

                    SHA256CF sha = new SHA256CF();
                    byte[] hash = sha.ComputeHash(bpass);
                    // The digest bytes are Base64-encoded, and that string is sent to doLoginEnc
                    // in place of the password.
                    string passhash = Convert.ToBase64String(hash);

                    // Both login variants parse countrycode as int and codeversion as long, so a
                    // null or non-numeric setting fails here before any login request is made.
                    result = AL.doLoginEnc(user, passhash, int.Parse(countrycode),
                        webapikey, long.Parse(codeversion), out reconnect_attempted, out serverTime);
                }
                else
                {
                    result = AL.doLogin(user, pass, int.Parse(countrycode),
                       webapikey, long.Parse(codeversion), out reconnect_attempted, out serverTime);
                }
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // SOAP faults from the login call keep both the server's message and the fault
                // code name, on separate lines, and leave session_id as it was.
                throw new Exception(ex.Message + ".\n" + ex.Code.Name);
            }
            catch (System.Net.WebException ex)
            {
                // Web-level failures report their Status value on the first line and the message
                // on the second; session_id is untouched.
                throw new Exception(ex.Status + "\n" + ex.Message);
            }
            catch (Exception ex)
            {
                // Any other failure, including the registration rejection thrown above, empties
                // session_id before its message is rethrown.
                session_id = string.Empty;
                throw new Exception(ex.Message);
            }

            // Only a successful login gets here; the returned id becomes the session sent by every
            // session-bound call.
            session_id = result;
            return result;
        }

        // metoda pobiera datę aktualny czasu na serwerze allegro.pl w czasie UTC (GMT 0)
        public DateTime GetAllegroTimeUTC()
        {
            // The service returns seconds since the Unix epoch, which are added to midnight at the
            // epoch. For example, 90061 seconds gives one day, one hour, one minute and one second
            // past it.
            DateTime date = new DateTime(1970, 1, 1, 0, 0, 0);
            try
            {
                // Needs no session, only the country code as an int and the key, so there is no
                // retry loop here.
                long result = AL.doGetSystemTime(Convert.ToInt32(countrycode), webapikey);
                date = date.AddSeconds(result);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw new Exception(ex.Message + ".\n" + ex.Code.Name);
            }
            catch (System.Net.WebException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return date;
        }
        
        // metoda pobiera datę aktualny czasu na serwerze allegro.pl w czasie lokalnym 
        public DateTime GetAllegroTime()
        {
            DateTime date = new DateTime(1970, 1, 1, 0, 0, 0);
            try
            {
                long result = AL.doGetSystemTime(Convert.ToInt32(countrycode), webapikey);
                date = date.AddSeconds(result);
                // Same epoch arithmetic as GetAllegroTimeUTC, then passed through
                // TimeZone.CurrentTimeZone.ToLocalTime to shift it into the device's time zone.
                date = TimeZone.CurrentTimeZone.ToLocalTime(date);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                throw new Exception(ex.Message + ".\n" + ex.Code.Name);
            }
            catch (System.Net.WebException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return date;
        }

        // metoda zwraca aktualny czas serwera allegro.pl w czasie lokalnym
        public string GetAllegroTime(string formatMask)
        {
            // An empty mask falls back to the default pattern. A null mask is not checked and
            // throws on Length.
            if (formatMask.Length == 0)
            {
                formatMask = "yyyy-MM-dd HH:mm:ss";
            }
            DateTime date = GetAllegroTime();
            // With the default mask the text is year-month-day followed by hours:minutes:seconds
            // on a 24-hour clock.
            string resp = date.ToString(formatMask);
            return resp;
        }

        /// <summary>
        /// Loads an auction's details, category list and image list in one call, then its bid list
        /// in a second call with the same session. Both calls sit in one pass, so a session fault
        /// in either repeats both after a re-login.
        /// </summary>
        public void ShowItemInfo(long auction_id,
            out ItemInfo info,
            out ItemCatList[] catlist,
            out ItemImageList[] imglist,
            out BidListStruct2[] bids)
        {
            int reconnect_attempted = 0;
            // Placeholders so the out parameters have values on every path, even before a call
            // succeeds.
            ItemInfo tinfo = new ItemInfo();
            ItemCatList[] tcatlist = new ItemCatList[1];
            ItemImageList[] timglist = new ItemImageList[1];
            BidListStruct2[] tbids = new BidListStruct2[1];
            bool err = false;
            do
            {
                try
                {
                    err = false;
                    if (need_reconnect)
                    {
                        Login();
                    }
                    tinfo = AL.doShowItemInfo(session_id, auction_id, 1, 1, out tcatlist, out timglist);
                    tbids = AL.doGetBidItem2(session_id, auction_id);
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    throw new Exception(ex.Message);
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {

                    switch (ex.Code.Name)
                    {
                        case ("ERR_NO_SESSION"):
                        case ("ERR_SESSION_EXPIRY"):
                        case ("ERR_SESSION_EXPIRED"):
                            {
                                reconnect_attempted += 1;
                                if (reconnect_attempted < MAX_RECCONECT_ATTEMPTS)
                                {
                                    need_reconnect = true;
                                    err = true;
                                    continue;
                                }
                                goto default;
                            }
                        case ("ERR_TIMEOUT"):
                            {
                                throw new Exception(ERR_TIMEOUT);
                            }
                        case ("ERR_NO_OPTION"):
                            {
                                throw new Exception(ERR_NO_OPTION);
                            }
                        case ("ERR_DATABASE"):
                            {
                                throw new Exception(ERR_DATABASE);
                            }
                        case ("ERR_WEBAPI_NOT_AVAIL"):
                            {
                                throw new Exception(ERR_WEBAPI_NOT_AVAIL);
                            }
                        case ("ERR_ITEMS_ARRAY_OVERSIZED"):
                            {
                                throw new Exception(ERR_ITEMS_ARRAY_OVERSIZED);
                            }
                        default:
                            {
                                throw new Exception("Wystąpił wyjątek: '" + ex.Code.Name + "'");

                            }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Assigned in finally so that every exit from a pass, including the retry
                    // through continue, sets the outs. After a successful pass they hold the
                    // latest service results.
                    info = tinfo;
                    catlist = tcatlist;
                    imglist = timglist;
                    bids = tbids;
                }
            }
            while (err);

        }

        /// <summary>
        /// Builds a SellerCardInfo for a user given by id and login name. The call is keyed by the
        /// WebAPI key and country code rather than the session, yet a session fault still triggers
        /// a re-login and retry. Unlike the other methods, this one also rewraps WebException,
        /// without retry.
        /// </summary>
        public SellerCardInfo GetSellerCard(long user_id, string user_login)
        {
            int reconnect_attempted = 0;
            long rg_create_date = 0;
            string user_login_local = string.Empty;
            long user_id_local = 0;
            long rg_activity = 0;
            int reg_userclosed = 0;
            int reg_userblocked = 0;
            int reg_rating = 0;
            int reg_user_inactive = 0;
            int reg_userinnewuser = 0;
            int reg_userhaspage = 0;
            int reg_userterminated = 0;
            int reg_userissseller = 0;
            ShowUserFeedbacks local_user_feedbacks;
            ShowUserFeedbacks local_user_feedbacks_comments;
            ShowUserFeedbacks local_user_feedbacks_comments_local;
            SellerCardInfo sci = new SellerCardInfo();
            user_login_local = user_login;
            user_id_local = user_id;

            bool err = false;
            do
            {
                try
                {
                    err = false;
                    if (need_reconnect)
                    {
                        Login();
                    }
                    // The id and login go by ref, so what the service writes back, not the
                    // caller's arguments, ends up in the card.
                    AL.doShowUser(webapikey, countrycode, ref user_id_local, ref user_login_local,
                        out rg_create_date, out rg_activity, out reg_rating, out reg_userinnewuser, out reg_user_inactive,
                        out reg_userclosed, out reg_userblocked,
                        out reg_userterminated, out reg_userhaspage, out reg_userissseller,
                        out local_user_feedbacks, out local_user_feedbacks_comments, out local_user_feedbacks_comments_local);
                    sci.user_id = user_id_local;
                    sci.user_login = user_login_local;
                    sci.userclosed = reg_userclosed;
                    sci.userblocked = reg_userblocked;
                    sci.usercreatedate = rg_create_date;
                    sci.userhaspage = reg_userhaspage;
                    sci.userinnewuser = reg_userinnewuser;
                    sci.userissseller = reg_userissseller;
                    sci.userlogindate = rg_activity;
                    // The second feedback structure goes to the negative comments and the third to
                    // the neutral ones; the first fills userPosComments below.
                    sci.userNegativComments = local_user_feedbacks_comments;
                    sci.userNeutralComments = local_user_feedbacks_comments_local;
                    sci.usernotactivated = reg_user_inactive;
                    sci.userPosComments = local_user_feedbacks;
                    sci.userrating = reg_rating;
                    sci.userterminated = reg_userterminated;
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    throw new Exception(ex.Message);
                }
                catch (System.Net.WebException ex)
                {
                    throw new Exception(ex.Message);
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {

                    switch (ex.Code.Name)
                    {
                        case ("ERR_NO_SESSION"):
                        case ("ERR_SESSION_EXPIRY"):
                        case ("ERR_SESSION_EXPIRED"):
                            {
                                reconnect_attempted += 1;
                                if (reconnect_attempted < MAX_RECCONECT_ATTEMPTS)
                                {
                                    need_reconnect = true;
                                    err = true;
                                    continue;
                                }
                                goto default;
                            }
                        case ("ERR_TIMEOUT"):
                            {
                                throw new Exception(ERR_TIMEOUT);
                            }
                        case ("ERR_NO_OPTION"):
                            {
                                throw new Exception(ERR_NO_OPTION);
                            }
                        case ("ERR_DATABASE"):
                            {
                                throw new Exception(ERR_DATABASE);
                            }
                        case ("ERR_WEBAPI_NOT_AVAIL"):
                            {
                                throw new Exception(ERR_WEBAPI_NOT_AVAIL);
                            }
                        case ("ERR_ITEMS_ARRAY_OVERSIZED"):
                            {
                                throw new Exception(ERR_ITEMS_ARRAY_OVERSIZED);
                            }
                        default:
                            {
                                throw new Exception("Wystąpił wyjątek: '" + ex.Code.Name + "'");

                            }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            while (err);
            return sci;
        }

        /// <summary>
        /// Forgets the session and reloads the stored credentials through frmMain.LoadSettigs, but
        /// does not log in. need_reconnect makes the next retry-loop method call Login before its
        /// service call.
        /// </summary>
        public void ClearSession()
        {
            session_id = "";
            frmMain.LoadSettigs(out user, out pass, out webapikey, out codeversion, out countrycode, out secure_login);
            need_reconnect = true;
        }

        /// <summary>
        /// Lists a page of a user's auctions from offset onward, with the count the service reports
        /// in itemcount. No session id is sent, yet session faults still cause a re-login and
        /// retry.
        /// </summary>
        public void GetSellerAuctions(int user_id, int offset, out UserItemList[] ualist, out int itemcount)
        {
            int reconnect_attempted = 0;
            int iresult = 0;
            bool err = false;
            UserItemList[] uresult = new UserItemList[1];
            // A negative offset is clamped, so -5 is sent as 0.
            if (offset < 0)
            {
                offset = 0;
            }
            do
            {
                try
                {
                    err = false;
                    if (need_reconnect)
                    {
                        Login();
                    }
                    uresult = AL.doGetUserItems(user_id, webapikey, int.Parse(countrycode),  offset, out iresult);
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    throw new Exception(ex.Message);
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {

                    switch (ex.Code.Name)
                    {
                        case ("ERR_NO_SESSION"):
                        case ("ERR_SESSION_EXPIRY"):
                        case ("ERR_SESSION_EXPIRED"):
                            {
                                reconnect_attempted += 1;
                                if (reconnect_attempted < MAX_RECCONECT_ATTEMPTS)
                                {
                                    need_reconnect = true;
                                    err = true;
                                    continue;
                                }
                                goto default;
                            }
                        case ("ERR_TIMEOUT"):
                            {
                                throw new Exception(ERR_TIMEOUT);
                            }
                        // ERR_WEBAPI_KEY and ERR_USER_NOT_FOUND get their own messages here, as
                        // they do in GetBilling and GetStartedAuctions.
                        case ("ERR_WEBAPI_KEY"):
                            {
                                throw new Exception(ERR_WEBAPI_KEY);
                            }
                        case ("ERR_USER_NOT_FOUND"):
                            {
                                throw new Exception(ERR_USER_NOT_FOUND);
                            }
                        case ("ERR_NO_OPTION"):
                            {
                                throw new Exception(ERR_NO_OPTION);
                            }
                        case ("ERR_DATABASE"):
                            {
                                throw new Exception(ERR_DATABASE);
                            }
                        case ("ERR_WEBAPI_NOT_AVAIL"):
                            {
                                throw new Exception(ERR_WEBAPI_NOT_AVAIL);
                            }
                        default:
                            {
                                throw new Exception("Wystąpił wyjątek: '" + ex.Code.Name + "'");

                            }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Set in finally so both outs are assigned on every exit from a pass; after a
                    // success they hold the returned list and count.
                    ualist = uresult;
                    itemcount = iresult;
                }
            }
            while (err);

        }

        /// <summary>
        /// Bids on an auction, or buys with buynow set, for qnty items at user_price, and returns
        /// the service's string reply. Session faults are retried, and ERR_AUCTION_KILLED has its
        /// own message.
        /// </summary>
        public string BidItem(long auction_id, float user_price, int qnty, bool buynow)
        {
            int reconnect_attempted = 0;
            string result = string.Empty;
            bool err = false;
            do
            {
                try
                {
                    err = false;
                    if (need_reconnect)
                    {
                        Login();
                    }
                    // The service takes the buy-now switch as a number: true becomes 1 and false
                    // stays 0.
                    long buynowval = 0;
                    if (buynow)
                    {
                        buynowval = 1;
                    }
                    result = AL.doBidItem(session_id, auction_id, user_price, qnty, buynowval);
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    throw new Exception(ex.Message);
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {

                    switch (ex.Code.Name)
                    {
                        case ("ERR_NO_SESSION"):
                        case ("ERR_SESSION_EXPIRED"):
                        case ("ERR_SESSION_EXPIRY"):
                            {
                                reconnect_attempted += 1;
                                if (reconnect_attempted < MAX_RECCONECT_ATTEMPTS)
                                {
                                    need_reconnect = true;
                                    err = true;
                                    continue;
                                }
                                goto default;
                            }
                        case ("ERR_TIMEOUT"):
                            {
                                throw new Exception(ERR_TIMEOUT);
                            }
                        case ("ERR_NO_OPTION"):
                            {
                                throw new Exception(ERR_NO_OPTION);
                            }
                        case ("ERR_DATABASE"):
                            {
                                throw new Exception(ERR_DATABASE);
                            }
                        case ("ERR_AUCTION_KILLED"):
                            {
                                throw new Exception(ERR_AUCTION_KILLED);
                            }
                        case ("ERR_WEBAPI_NOT_AVAIL"):
                            {
                                throw new Exception(ERR_WEBAPI_NOT_AVAIL);
                            }
                        default:
                            {
                                throw new Exception("Wystąpił wyjątek: '" + ex.Code.Name + "'");

                            }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            } while (err);
            return result;
        }

        /// <summary>
        /// Fetches the total count for the given list type and the page of entries at offset, using
        /// two calls in the same pass with the same session. A session fault in either call repeats
        /// both.
        /// </summary>
        public void ShowMyAllegro(int offset, string type, out int out_qnty, out MyAccountStruct2[] out_myauctions)
        {
            int reconnect_attempted = 0;
            bool err = false;
            int tqnty = 0;
            MyAccountStruct2[] tmyauctions = null;
            do
            {
                try
                {
                    err = false;
                    if (need_reconnect)
                    {
                        Login();
                    }
                    string qtype = type;
                    // The same empty id array goes to both calls, so the count and the page are
                    // requested with matching arguments.
                    int[] t = new int[] { };
                    tqnty = AL.doMyAccountItemsCount(session_id, qtype, t);
                    tmyauctions = AL.doMyAccount2(session_id, qtype, offset, t);
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    throw new Exception(ex.Message);
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {

                    switch (ex.Code.Name)
                    {
                        case ("ERR_NO_SESSION"):
                        case ("ERR_SESSION_EXPIRY"):
                        case ("ERR_SESSION_EXPIRED"):
                            {
                                reconnect_attempted += 1;
                                if (reconnect_attempted < MAX_RECCONECT_ATTEMPTS)
                                {
                                    need_reconnect = true;
                                    err = true;
                                    continue;
                                }
                                goto default;
                            }
                        case ("ERR_TIMEOUT"):
                            {
                                throw new Exception(ERR_TIMEOUT);
                            }
                        case ("ERR_AUCTION_KILLED"):
                            {
                                throw new Exception(ERR_AUCTION_KILLED);
                            }
                        case ("ERR_DATABASE"):
                            {
                                throw new Exception(ERR_DATABASE);
                            }
                        case ("ERR_WEBAPI_NOT_AVAIL"):
                            {
                                throw new Exception(ERR_WEBAPI_NOT_AVAIL);
                            }
                        default:
                            {
                                throw new Exception("Wystąpił wyjątek: '" + ex.Code.Name + "'");

                            }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // tmyauctions starts as null, so out_myauctions is null until doMyAccount2 has
                    // returned on some pass.
                    out_qnty = tqnty;
                    out_myauctions = tmyauctions;
                }
            } while (err);
        }

	/// <summary>
	/// Returns the billing text for the logged-in account from one session-bound call, with the
	/// same retry and fault mapping as GetSellerAuctions.
	/// </summary>
	public string GetBilling()
        {
            int reconnect_attempted = 0;
            bool err = false;
            string result = string.Empty;
            do
            {
                try
                {
                    err = false;
                    if (need_reconnect)
                    {
                        Login();
                    }
                    result = AL.doMyBilling(session_id);
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    throw new Exception(ex.Message);
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {

                    switch (ex.Code.Name)
                    {
                        case ("ERR_NO_SESSION"):
                        case ("ERR_SESSION_EXPIRY"):
                        case ("ERR_SESSION_EXPIRED"):
                            {
                                reconnect_attempted += 1;
                                if (reconnect_attempted < MAX_RECCONECT_ATTEMPTS)
                                {
                                    need_reconnect = true;
                                    err = true;
                                    continue;
                                }
                                goto default;
                            }
                        case ("ERR_TIMEOUT"):
                            {
                                throw new Exception(ERR_TIMEOUT);
                            }
                        case ("ERR_WEBAPI_KEY"):
                            {
                                throw new Exception(ERR_WEBAPI_KEY);
                            }
                        case ("ERR_USER_NOT_FOUND"):
                            {
                                throw new Exception(ERR_USER_NOT_FOUND);
                            }
                        case ("ERR_NO_OPTION"):
                            {
                                throw new Exception(ERR_NO_OPTION);
                            }
                        case ("ERR_DATABASE"):
                            {
                                throw new Exception(ERR_DATABASE);
                            }
                        case ("ERR_WEBAPI_NOT_AVAIL"):
                            {
                                throw new Exception(ERR_WEBAPI_NOT_AVAIL);
                            }
                        default:
                            {
                                throw new Exception("Wystąpił wyjątek: '" + ex.Code.Name + "'");

                            }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            } while (err);
            return result;
        }

        /// <summary>
        /// Reads the site journal, keeps the item ids whose change type is "start", and returns a
        /// Hashtable mapping each id, boxed as long, to its ItemInfo.
        /// </summary>
        public Hashtable GetStartedAuctions()
        {
            int reconnect_attempted = 0;
            bool err = false;
            SiteJournal[] aresult = new SiteJournal[1];
            List<long> lresult = new List<long>(1);
            ItemInfo h = new ItemInfo();
            ItemCatList[] hc = new ItemCatList[1];
            ItemImageList[] hi = new ItemImageList[1];
            Hashtable auctions = new Hashtable();
            do
            {
                try
                {
                    err = false;
                    if (need_reconnect)
                    {
                        Login();
                    }

                    aresult = AL.doGetSiteJournal(session_id, 0, 1);
                    int count = 0;
                    foreach (SiteJournal a in aresult)
                    {
                        if (a.changetype == "start")
                        {
                            lresult.Add(a.itemid);
                            count += 1;
                        }
                        // The test runs after each add, so at most 26 ids are collected: the 26th
                        // match makes count 26, and 26 > 25 breaks.
                        if (count > 25)
                        {
                            break;
                        }
                    }
                    if (lresult.Count > 0)
                    {
                        foreach (long l in lresult)
                        {
                            // Each lookup has its own try. A failed lookup, including a session
                            // fault or a duplicate id rejected by Hashtable.Add, is written to the
                            // console and that id is skipped, so the table can hold fewer entries
                            // than ids collected.
                            try
                            {
                                h = AL.doShowItemInfo(session_id, l, 0, 0, out hc, out hi);
                                auctions.Add(l, h);
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex.Message);
                            }
                        }
                    }
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    throw new Exception(ex.Message);
                }
                catch (System.Web.Services.Protocols.SoapHeaderException ex)
                {
                    throw new Exception(ex.Message);
                }
                catch (System.Web.Services.Protocols.SoapException ex)
                {

                    switch (ex.Code.Name)
                    {
                        case ("ERR_NO_SESSION"):
                        case ("ERR_SESSION_EXPIRY"):
                        case ("ERR_SESSION_EXPIRED"):
                            {
                                reconnect_attempted += 1;
                                if (reconnect_attempted < MAX_RECCONECT_ATTEMPTS)
                                {
                                    need_reconnect = true;
                                    err = true;
                                    continue;
                                }
                                goto default;
                            }
                        case ("ERR_TIMEOUT"):
                            {
                                throw new Exception(ERR_TIMEOUT);
                            }
                        case ("ERR_WEBAPI_KEY"):
                            {
                                throw new Exception(ERR_WEBAPI_KEY);
                            }
                        case ("ERR_USER_NOT_FOUND"):
                            {
                                throw new Exception(ERR_USER_NOT_FOUND);
                            }
                        case ("ERR_NO_OPTION"):
                            {
                                throw new Exception(ERR_NO_OPTION);
                            }
                        case ("ERR_DATABASE"):
                            {
                                throw new Exception(ERR_DATABASE);
                            }
                        case ("ERR_WEBAPI_NOT_AVAIL"):
                            {
                                throw new Exception(ERR_WEBAPI_NOT_AVAIL);
                            }
                        default:
                            {
                                throw new Exception("Wystąpił wyjątek: '" + ex.Code.Name + "'");

                            }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            } while (err);
            return auctions;
        }
    }

}
