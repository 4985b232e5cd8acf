// Stand-in: replacement server for the auction service's WebAPI and the maker's web services,
// for running and testing the client here. Each public method here answers the SOAP operation
// of the same name and signature in the client's proxy; the caller holds the state lock.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using PocketAllegro.pl.allegro.webapi;

namespace AllegroServer;

public class WebApi
{
    readonly State s;
    readonly int port;

    public WebApi(State state, int port) { s = state; this.port = port; }

    void CheckKey(string key)
    {
        if (key == null || !s.ApiKeys.Contains(key)) throw new ApiException("ERR_WEBAPI_KEY", "Niepoprawny klucz WebAPI");
    }

    User Session(string handle)
    {
        int id;
        if (handle == null || !s.Sessions.TryGetValue(handle, out id))
            throw new ApiException("ERR_NO_SESSION", "Niepoprawny identyfikator sesji");
        return s.FindUser(id);
    }

    Auction Item(long id)
    {
        Auction a = s.FindAuction(id);
        if (a == null) throw new ApiException("ERR_NO_SUCH_ITEM", "Nie ma aukcji o numerze " + id);
        return a;
    }

    static float F(decimal d) { return (float)d; }
    static T[] Page<T>(IEnumerable<T> rows, int page, int size) { return rows.Skip(Math.Max(0, page) * size).Take(size).ToArray(); }

    public long doGetSystemTime(int countryid, string webapikey)
    {
        CheckKey(webapikey);
        return State.Unix(s.Now);
    }

    string Login(string login, Func<User, bool> passwordOk, int country, string key, out int hashoffset, out long servertime)
    {
        CheckKey(key);
        User u = s.FindUser(login ?? "");
        if (u == null) throw new ApiException("ERR_USER_NOT_FOUND", "Nie ma użytkownika " + login);
        if (!passwordOk(u)) throw new ApiException("ERR_USER_PASSWD", "Niepoprawne hasło");
        if (u.Blocked) throw new ApiException("ERR_USER_BLOCKED", "Konto jest zablokowane");
        string handle = Guid.NewGuid().ToString("N");
        s.Sessions[handle] = u.Id;
        u.LastLogin = s.Now;
        hashoffset = 0;
        servertime = State.Unix(s.Now);
        return handle;
    }

    public string doLogin(string userlogin, string userpassword, int countrycode, string webapikey, long localversion, out int hashoffset, out long servertime)
    {
        return Login(userlogin, u => u.Password == userpassword, countrycode, webapikey, out hashoffset, out servertime);
    }

    public string doLoginEnc(string userlogin, string userhashpassword, int countrycode, string webapikey, long localversion, out int hashoffset, out long servertime)
    {
        return Login(userlogin, u =>
        {
            using (SHA256 sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(u.Password))) == userhashpassword;
        }, countrycode, webapikey, out hashoffset, out servertime);
    }

    public int doSearch(string sessionhandle, SearchOptType searchquery, out int searchcountfeatured, out SearchResponseType[] searcharray)
    {
        Session(sessionhandle);
        SearchOptType o = searchquery ?? new SearchOptType();
        List<Auction> found = s.Search(o.searchstring, o.searchoptions, o.searchcity, o.searchstate,
            (decimal)o.searchpricefrom, (decimal)o.searchpriceto, o.searchorder, o.searchordertype);
        DateTime now = s.Now;
        searchcountfeatured = 0;
        searcharray = Page(found, o.searchoffset, State.PageSearch).Select(a => new SearchResponseType
        {
            sitid = a.Id, sitname = a.Name, sitprice = F(a.Price), sitstartingprice = F(a.StartingPrice),
            sitisbuynow = a.BuyNowPrice > 0 ? 1 : 0, sitbuynowprice = F(a.BuyNowPrice), sitbidcount = a.BidCount,
            sitfotocount = a.Photos, sitstartingtime = State.Unix(a.Start), sitendingtime = State.Unix(a.End),
            sittimeleft = Math.Max(0, (long)(a.End - now).TotalSeconds), sitcity = a.City, sitstate = a.StateId,
            sitcountry = s.CountryId, sitcategoryid = (int)CategoryId(a, a.Category.Count), sitfeatured = 0,
        }).ToArray();
        return found.Count;
    }

    long CategoryId(Auction a, int level)
    {
        long id;
        return level > 0 && s.CategoryIds.TryGetValue(string.Join("/", a.Category.Take(level)), out id) ? id : 0;
    }

    public ItemInfo doShowItemInfo(string sessionhandle, long itemid, int getdesc, int getimageurl, out ItemCatList[] itemcatpath, out ItemImageList[] itemimglist)
    {
        Session(sessionhandle);
        Auction a = Item(itemid);
        User seller = s.FindUser(a.SellerId) ?? new User { Login = "" };
        Bid high = a.HighBid;
        itemcatpath = a.Category.Select((c, i) => new ItemCatList { catlevel = i, catid = CategoryId(a, i + 1), catname = c }).ToArray();
        itemimglist = getimageurl == 0 ? new ItemImageList[0] : Enumerable.Range(1, a.Photos).Select(n => new ItemImageList
        {
            imagetype = a.Photos == 1 ? 3 : 2,
            imageurl = "http://127.0.0.1:" + port + "/photos/" + a.Id + "/" + n + ".png",
        }).ToArray();
        return new ItemInfo
        {
            itid = a.Id, itcountry = s.CountryId, itname = a.Name, itprice = F(a.Price), itbidcount = a.BidCount,
            itendingtime = State.Unix(a.End), itstartingtime = State.Unix(a.Start), itsellerid = a.SellerId,
            itsellerlogin = seller.Login, itsellerrating = seller.Rating, itstartingprice = F(a.StartingPrice),
            itquantity = a.QuantityLeft, itfotocount = a.Photos, itreserveprice = 0, itlocation = a.City,
            itbuynowprice = F(a.BuyNowPrice), itbuynowactive = a.BuyNowPrice > 0 ? 1 : 0,
            ithighbidder = high == null ? 0 : high.BidderId, ithighbidderlogin = high == null ? "" : s.LoginOf(high.BidderId),
            itdescription = getdesc == 0 ? "" : a.Description, itstate = a.StateId,
        };
    }

    public BidListStruct2[] doGetBidItem2(string sessionhandle, long itemid)
    {
        Session(sessionhandle);
        Auction a = Item(itemid);
        Bid high = a.HighBid;
        return a.Bids.OrderByDescending(b => b.Amount).Select(b =>
        {
            User u = s.FindUser(b.BidderId) ?? new User { Login = "" };
            return new BidListStruct2
            {
                bidsarray = new[]
                {
                    a.Id.ToString(), u.Id.ToString(), u.Login, u.Rating.ToString(), u.Blocked ? "1" : "0",
                    b.Quantity.ToString(), State.Money(b.Amount), State.Unix(b.Time).ToString(),
                    b.Cancelled ? "-1" : b == high ? "1" : "0",
                    b.Cancelled ? State.Unix(b.CancelTime).ToString() : "0", b.Cancelled ? b.CancelReason : "",
                    b.Cancelled ? b.CancelledBy.ToString() : "0",
                }
            };
        }).ToArray();
    }

    public long[] doAddWatchList(string sessionhandle, long[] itemsidarray, out long[] arrayitemsnotfound, out long[] arrayitemsadminkilled)
    {
        User u = Session(sessionhandle);
        long[] ids = itemsidarray ?? new long[0];
        List<long> watch = s.WatchList(u.Id);
        long[] added = ids.Where(id => s.FindAuction(id) != null).Distinct().ToArray();
        watch.AddRange(added.Where(id => !watch.Contains(id)));
        arrayitemsnotfound = ids.Where(id => s.FindAuction(id) == null).ToArray();
        arrayitemsadminkilled = new long[0];
        return added;
    }

    public string doBidItem(string sessionhandle, long biditid, float biduserprice, long bidquantity, long bidbuy_now)
    {
        User u = Session(sessionhandle);
        return s.PlaceBid(u, biditid, Math.Round((decimal)biduserprice, 2), (int)bidquantity, bidbuy_now == 1);
    }

    List<Auction> Account(User u, string type, int[] items)
    {
        List<Auction> list = s.AccountItems(u, type);
        return items == null || items.Length == 0 ? list : list.Where(a => items.Contains((int)a.Id)).ToList();
    }

    public int doMyAccountItemsCount(string sessionhandle, string accounttype, int[] itemsarray)
    {
        return Account(Session(sessionhandle), accounttype, itemsarray).Count;
    }

    public MyAccountStruct2[] doMyAccount2(string sessionhandle, string accounttype, int offset, int[] itemsarray)
    {
        List<Auction> list = Account(Session(sessionhandle), accounttype, itemsarray);
        return Page(list, offset, State.PageAccount).Select(a => new MyAccountStruct2
        {
            myaccountarray = new[]
            {
                a.Id.ToString(), a.Name, State.Money(a.Price), State.Money(a.BuyNowPrice), State.Unix(a.End).ToString(),
                a.BidCount.ToString(), s.OtherParty(a, accounttype), a.QuantityLeft.ToString(),
            }
        }).ToArray();
    }

    public string doMyBilling(string sessionhandle)
    {
        return State.Money(Session(sessionhandle).Balance) + " zł";
    }

    public SiteJournal[] doGetSiteJournal(string sessionhandle, int startingpoint, int infotype)
    {
        Session(sessionhandle);
        return s.Journal().Where(r => r.RowId > startingpoint).Take(100).Select(r => new SiteJournal
        {
            rowid = r.RowId, itemid = (int)r.ItemId, changetype = r.Type, changedate = State.Unix(r.Date), currentprice = F(r.Price),
        }).ToArray();
    }

    public int doShowUser(string webapikey, string countryid, ref long userid, ref string userlogin, out long usercreatedate, out long userlogindate,
        out int userrating, out int userisnewuser, out int usernotactivated, out int userclosed, out int userblocked, out int userterminated,
        out int userhaspage, out int userissseller, out ShowUserFeedbacks userpositivefeedback, out ShowUserFeedbacks usernegativefeedback,
        out ShowUserFeedbacks userneutralfeedback)
    {
        CheckKey(webapikey);
        User u = userid != 0 ? s.FindUser((int)userid) : s.FindUser(userlogin ?? "");
        if (u == null) throw new ApiException("ERR_USER_NOT_FOUND", "Nie ma takiego użytkownika");
        Func<Feedback, ShowUserFeedbacks> fb = f => new ShowUserFeedbacks
        {
            userflastweek = f.LastWeek, userflastmonth = f.LastMonth, userfall = f.All, userfsolditems = f.SoldItems, userfbuyitems = f.BoughtItems,
        };
        userid = u.Id;
        userlogin = u.Login;
        usercreatedate = State.Unix(u.Created);
        userlogindate = State.Unix(u.LastLogin);
        userrating = u.Rating;
        userisnewuser = u.Created > s.Now.AddDays(-30) ? 1 : 0;
        usernotactivated = 0;
        userclosed = 0;
        userblocked = u.Blocked ? 1 : 0;
        userterminated = 0;
        userhaspage = u.HasPage ? 1 : 0;
        userissseller = u.SuperSeller ? 1 : 0;
        userpositivefeedback = fb(u.Positive);
        usernegativefeedback = fb(u.Negative);
        userneutralfeedback = fb(u.Neutral);
        return s.CountryId;
    }

    public UserItemList[] doGetUserItems(int userid, string webapikey, int countryid, int offset, out int useritemcount)
    {
        CheckKey(webapikey);
        if (s.FindUser(userid) == null) throw new ApiException("ERR_USER_NOT_FOUND", "Nie ma użytkownika o numerze " + userid);
        DateTime now = s.Now;
        List<Auction> list = s.Auctions.Where(a => a.SellerId == userid && a.IsRunning(now)).OrderBy(a => a.End).ThenBy(a => a.Id).ToList();
        useritemcount = list.Count;
        return Page(list, offset, State.PageUserItems).Select(a => new UserItemList
        {
            itid = (int)a.Id, itname = a.Name, itprice = F(a.Price), itbuynowprice = F(a.BuyNowPrice),
            itbidcount = a.BidCount, ittimeleft = (long)(a.End - now).TotalSeconds, itfotocount = a.Photos,
            itisbuynow = a.BuyNowPrice > 0 ? 1 : 0, itcountry = s.CountryId, itstartingtime = State.Unix(a.Start), itisreservedprice = 0,
        }).ToArray();
    }
}
