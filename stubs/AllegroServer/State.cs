// Stand-in: replacement server for the auction service's WebAPI and the maker's web services,
// for running and testing the client here. This file holds the in-memory data, its loading
// from data.xml and the rules (bidding, buying, account lists, search).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace AllegroServer;

public class Feedback
{
    public int LastWeek, LastMonth, All, SoldItems, BoughtItems;
}

public class User
{
    public int Id;
    public string Login, Password;
    public int Rating;
    public decimal Balance;
    public DateTime Created, LastLogin;
    public bool HasPage, SuperSeller, Blocked;
    public Feedback Positive = new Feedback(), Negative = new Feedback(), Neutral = new Feedback();
}

public class Bid
{
    public int BidderId;
    public decimal Amount;
    public DateTime Time;
    public int Quantity = 1;
    public bool Cancelled;
    public DateTime CancelTime;
    public string CancelReason = "";
    public int CancelledBy; // 0 none, 1 seller, 2 administrator
}

public class Purchase
{
    public int BuyerId;
    public int Quantity;
    public decimal Price;
    public DateTime Time;
}

public class Auction
{
    public long Id;
    public int SellerId;
    public string Name, Description = "", City = "";
    public List<string> Category = new List<string>();
    public decimal Price, StartingPrice, BuyNowPrice;
    public bool BuyNowOnly;
    public int Quantity, QuantityLeft, StateId, Photos;
    public DateTime Start, End;
    public List<Bid> Bids = new List<Bid>();
    public List<Purchase> Buyers = new List<Purchase>();

    public bool IsFuture(DateTime now) { return Start > now; }
    public bool IsEnded(DateTime now) { return End <= now; }
    public bool IsRunning(DateTime now) { return !IsFuture(now) && !IsEnded(now); }

    public int BidCount { get { return Bids.Count(b => !b.Cancelled); } }

    // The highest bid that was not cancelled, the earliest one on a tie.
    public Bid HighBid
    {
        get { return Bids.Where(b => !b.Cancelled).OrderByDescending(b => b.Amount).ThenBy(b => b.Time).FirstOrDefault(); }
    }

    // The bidder who won an ended auction; none when buy-now sold everything.
    public int WinnerId(DateTime now)
    {
        Bid high = HighBid;
        return IsEnded(now) && QuantityLeft > 0 && high != null ? high.BidderId : 0;
    }
}

public class Message
{
    public int RecipientId, SenderId;
    public bool IsCopy;
    public long ItemId;
    public string Subject, ItemName, Text, Device;
    public DateTime Time;

    // The sender's own copy.
    public Message Copy()
    {
        Message m = (Message)MemberwiseClone();
        m.RecipientId = SenderId;
        m.IsCopy = true;
        return m;
    }
}

public class ApiException : Exception
{
    public string Code;
    public ApiException(string code, string message) : base(message) { Code = code; }
}

public class State
{
    public const int PageSearch = 50, PageAccount = 25, PageUserItems = 25;

    public DateTime Started = DateTime.UtcNow;
    public List<string> ApiKeys = new List<string>();
    public int CountryId = 1;
    public List<User> Users = new List<User>();
    public List<Auction> Auctions = new List<Auction>();
    public Dictionary<int, List<long>> WatchLists = new Dictionary<int, List<long>>();
    public Dictionary<string, int> Sessions = new Dictionary<string, int>();
    public List<Dictionary<string, string>> SearchStats = new List<Dictionary<string, string>>();
    public List<Message> Messages = new List<Message>();
    public Dictionary<string, long> CategoryIds = new Dictionary<string, long>();

    public DateTime Now { get { return DateTime.UtcNow; } }

    public static long Unix(DateTime t) { return (long)(t - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds; }
    public static string Money(decimal d) { return d.ToString("0.00", CultureInfo.InvariantCulture); }

    public User FindUser(int id) { return Users.FirstOrDefault(u => u.Id == id); }
    public User FindUser(string login) { return Users.FirstOrDefault(u => string.Equals(u.Login, login, StringComparison.OrdinalIgnoreCase)); }
    public Auction FindAuction(long id) { return Auctions.FirstOrDefault(a => a.Id == id); }
    public string LoginOf(int id) { User u = FindUser(id); return u == null ? "" : u.Login; }

    public List<long> WatchList(int userId)
    {
        List<long> list;
        if (!WatchLists.TryGetValue(userId, out list))
            WatchLists[userId] = list = new List<long>();
        return list;
    }

    // ---- loading ----

    public static State Load(string file)
    {
        State s = new State();
        XElement root = XDocument.Load(file).Root;
        DateTime t0 = s.Started;
        Func<XElement, string, decimal> dec = (e, n) => e.Attribute(n) == null ? 0 : decimal.Parse(e.Attribute(n).Value, CultureInfo.InvariantCulture);
        Func<XElement, string, int> num = (e, n) => e.Attribute(n) == null ? 0 : int.Parse(e.Attribute(n).Value, CultureInfo.InvariantCulture);
        Func<XElement, string, string> str = (e, n) => e.Attribute(n) == null ? "" : e.Attribute(n).Value;

        XElement keys = root.Element("keys");
        s.CountryId = num(keys, "country");
        s.ApiKeys = keys.Elements("key").Select(k => k.Value.Trim()).ToList();

        foreach (XElement e in root.Element("users").Elements("user"))
        {
            User u = new User
            {
                Id = num(e, "id"), Login = str(e, "login"), Password = str(e, "password"),
                Rating = num(e, "rating"), Balance = dec(e, "balance"),
                Created = DateTime.SpecifyKind(DateTime.Parse(str(e, "created"), CultureInfo.InvariantCulture), DateTimeKind.Utc),
                HasPage = num(e, "page") == 1, SuperSeller = num(e, "superseller") == 1, Blocked = num(e, "blocked") == 1,
            };
            u.LastLogin = t0.AddDays(-1);
            Func<string, Feedback> fb = n =>
            {
                XElement f = e.Element(n);
                return f == null ? new Feedback() : new Feedback { LastWeek = num(f, "week"), LastMonth = num(f, "month"), All = num(f, "all"), SoldItems = num(f, "sold"), BoughtItems = num(f, "bought") };
            };
            u.Positive = fb("positive"); u.Negative = fb("negative"); u.Neutral = fb("neutral");
            s.Users.Add(u);
        }

        foreach (XElement e in root.Element("auctions").Elements("auction"))
        {
            Auction a = new Auction
            {
                Id = num(e, "id"), SellerId = num(e, "seller"), Name = str(e, "name"),
                Description = e.Element("description") == null ? "" : e.Element("description").Value.Trim(),
                Category = str(e, "category").Split('/').Select(c => c.Trim()).Where(c => c.Length > 0).ToList(),
                StartingPrice = dec(e, "starting"), BuyNowPrice = dec(e, "buynow"), BuyNowOnly = num(e, "buynowonly") == 1,
                Quantity = Math.Max(1, num(e, "quantity")), City = str(e, "city"), StateId = num(e, "state"),
                Start = t0.AddSeconds(num(e, "start")), End = t0.AddSeconds(num(e, "end")), Photos = num(e, "photos"),
            };
            foreach (XElement b in e.Elements("bid"))
                a.Bids.Add(new Bid
                {
                    BidderId = num(b, "user"), Amount = dec(b, "amount"), Time = t0.AddSeconds(num(b, "time")),
                    Quantity = Math.Max(1, num(b, "quantity")), Cancelled = num(b, "cancelled") == 1,
                    CancelTime = t0.AddSeconds(num(b, "canceltime")), CancelReason = str(b, "reason"), CancelledBy = num(b, "by"),
                });
            foreach (XElement b in e.Elements("buy"))
                a.Buyers.Add(new Purchase { BuyerId = num(b, "user"), Quantity = Math.Max(1, num(b, "quantity")), Price = a.BuyNowPrice, Time = t0.AddSeconds(num(b, "time")) });
            a.QuantityLeft = a.Quantity - a.Buyers.Sum(p => p.Quantity);
            Bid high = a.HighBid;
            a.Price = high != null ? high.Amount : a.BuyNowOnly ? a.BuyNowPrice : a.StartingPrice;
            s.Auctions.Add(a);
        }

        // <generate count first seller name="... {n}" ...>: a run of similar auctions.
        foreach (XElement g in root.Elements("generate"))
        {
            string[] cities = str(g, "cities").Split(',');
            for (int n = 1; n <= num(g, "count"); n++)
            {
                decimal price = dec(g, "price") + dec(g, "step") * n;
                s.Auctions.Add(new Auction
                {
                    Id = num(g, "first") + n - 1, SellerId = num(g, "seller"), Name = str(g, "name").Replace("{n}", n.ToString()),
                    Description = str(g, "description").Replace("{n}", n.ToString()),
                    Category = str(g, "category").Split('/').ToList(),
                    StartingPrice = price, Price = price, BuyNowPrice = n % 3 == 0 ? price * 2 : 0,
                    Quantity = 1 + n % 4, QuantityLeft = 1 + n % 4, City = cities[n % cities.Length].Trim(), StateId = 1 + n % 16,
                    Start = t0.AddSeconds(num(g, "start") - 600 * n), End = t0.AddSeconds(num(g, "end") + 3600 * n), Photos = n % 3,
                });
            }
        }

        foreach (XElement w in root.Elements("watch"))
            s.WatchList(num(w, "user")).AddRange(w.Value.Split(new[] { ' ', ',', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse));

        foreach (Auction a in s.Auctions)
            for (int i = 1; i <= a.Category.Count; i++)
            {
                string path = string.Join("/", a.Category.Take(i));
                if (!s.CategoryIds.ContainsKey(path)) s.CategoryIds[path] = 100 + s.CategoryIds.Count;
            }
        return s;
    }

    // ---- the one place where bids and buy-now purchases are made ----

    public string PlaceBid(User user, long itemId, decimal price, int quantity, bool buyNow)
    {
        DateTime now = Now;
        Auction a = FindAuction(itemId);
        if (a == null) throw new ApiException("ERR_NO_SUCH_ITEM", "Nie ma aukcji o numerze " + itemId);
        if (a.SellerId == user.Id) throw new ApiException("ERR_OWN_AUCTION", "Nie można licytować własnej aukcji");
        if (a.IsFuture(now)) throw new ApiException("ERR_AUCTION_NOT_STARTED", "Aukcja jeszcze się nie rozpoczęła");
        if (a.IsEnded(now)) throw new ApiException("ERR_AUCTION_ENDED", "Aukcja jest zakończona");
        if (quantity < 1 || quantity > a.QuantityLeft)
            throw new ApiException("ERR_QUANTITY", "Nieprawidłowa liczba sztuk (dostępne: " + a.QuantityLeft + ")");
        if (buyNow)
        {
            if (a.BuyNowPrice <= 0) throw new ApiException("ERR_NO_BUY_NOW", "Aukcja nie ma opcji Kup Teraz");
            a.Buyers.Add(new Purchase { BuyerId = user.Id, Quantity = quantity, Price = a.BuyNowPrice, Time = now });
            a.QuantityLeft -= quantity;
            if (a.QuantityLeft == 0) a.End = now;
            return "Kupiono " + quantity + " szt. za " + Money(a.BuyNowPrice) + " zł";
        }
        if (a.BuyNowOnly) throw new ApiException("ERR_BUY_NOW_ONLY", "W tej aukcji można tylko kupić (Kup Teraz)");
        bool first = a.HighBid == null;
        if (price <= 0 || (first ? price < a.Price : price <= a.Price))
            throw new ApiException("ERR_BID_TOO_LOW", "Oferta musi być wyższa od aktualnej ceny " + Money(a.Price) + " zł");
        a.Bids.Add(new Bid { BidderId = user.Id, Amount = price, Time = now, Quantity = quantity });
        a.Price = price;
        return "Oferta przyjęta: " + Money(price) + " zł, jesteś najwyżej licytującym";
    }

    // ---- "my account" lists ----

    public List<Auction> AccountItems(User u, string type)
    {
        DateTime now = Now;
        List<long> watch = WatchList(u.Id);
        Func<Auction, bool> hasBid = a => a.Bids.Any(b => b.BidderId == u.Id && !b.Cancelled);
        Func<Auction, bool> bought = a => a.Buyers.Any(p => p.BuyerId == u.Id);
        Func<Auction, bool> test;
        switch (type)
        {
            case "bid": test = a => a.IsRunning(now) && hasBid(a); break;
            case "won": test = a => a.WinnerId(now) == u.Id || bought(a); break;
            case "not_won": test = a => a.IsEnded(now) && hasBid(a) && a.WinnerId(now) != u.Id && !bought(a); break;
            case "watch": test = a => watch.Contains(a.Id) && !a.IsEnded(now); break;
            case "watch_cl": test = a => watch.Contains(a.Id) && a.IsEnded(now); break;
            case "sell": test = a => a.SellerId == u.Id && a.IsRunning(now); break;
            case "sold": test = a => a.SellerId == u.Id && a.IsEnded(now) && (a.WinnerId(now) != 0 || a.Buyers.Count > 0); break;
            case "not_sold": test = a => a.SellerId == u.Id && a.IsEnded(now) && a.WinnerId(now) == 0 && a.Buyers.Count == 0; break;
            case "future": test = a => a.SellerId == u.Id && a.IsFuture(now); break;
            default: throw new ApiException("ERR_NO_OPTION", "Nieznany rodzaj listy: " + type);
        }
        return Auctions.Where(test).OrderBy(a => a.End).ThenBy(a => a.Id).ToList();
    }

    // The other party shown in a "my account" row.
    public string OtherParty(Auction a, string type)
    {
        if (type == "sell" || type == "sold")
        {
            Bid high = a.HighBid;
            if (a.Buyers.Count > 0 && (high == null || a.Buyers.Last().Time > high.Time)) return LoginOf(a.Buyers.Last().BuyerId);
            return high == null ? "" : LoginOf(high.BidderId);
        }
        if (type == "not_sold" || type == "future") return "";
        return LoginOf(a.SellerId);
    }

    // ---- search ----

    public List<Auction> Search(string phrase, int options, string city, int stateId, decimal from, decimal to, int order, int orderType)
    {
        DateTime now = Now;
        string[] words = (phrase ?? "").ToLowerInvariant().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) throw new ApiException("ERR_EMPTY_STRING_SEARCH", "Podaj szukaną frazę");
        IEnumerable<Auction> q = Auctions.Where(a => (options & 16) != 0 ? a.IsEnded(now) : a.IsRunning(now));
        q = q.Where(a =>
        {
            string text = a.Name.ToLowerInvariant() + ((options & 2) != 0 ? " " + a.Description.ToLowerInvariant() : "");
            return (options & 1) != 0 ? words.Any(text.Contains) : words.All(text.Contains);
        });
        if ((options & 4) != 0) q = q.Where(a => a.Start >= now.AddHours(-24));
        if ((options & 8) != 0) q = q.Where(a => a.BuyNowPrice > 0);
        if (!string.IsNullOrEmpty(city)) q = q.Where(a => string.Equals(a.City, city.Trim(), StringComparison.OrdinalIgnoreCase));
        if (stateId != 0) q = q.Where(a => a.StateId == stateId);
        if (from != 0 || to != 0) q = q.Where(a => a.Price >= from && (to == 0 || a.Price <= to));
        Func<Auction, object> key;
        switch (order)
        {
            case 2: key = a => a.Id; break;
            case 4: key = a => a.Price; break;
            case 8: key = a => a.Name.ToLowerInvariant(); break;
            default: key = a => a.End; break;
        }
        q = orderType == 1 ? q.OrderByDescending(key).ThenByDescending(a => a.Id) : q.OrderBy(key).ThenBy(a => a.Id);
        return q.ToList();
    }

    // ---- journal of changes: computed from the auctions, oldest event gets row 1 ----

    public class JournalRow { public long RowId; public long ItemId; public string Type; public DateTime Date; public decimal Price; }

    public List<JournalRow> Journal()
    {
        DateTime now = Now;
        List<JournalRow> rows = new List<JournalRow>();
        foreach (Auction a in Auctions)
        {
            if (a.IsFuture(now)) continue;
            rows.Add(new JournalRow { ItemId = a.Id, Type = "start", Date = a.Start, Price = a.StartingPrice });
            foreach (Bid b in a.Bids)
                rows.Add(new JournalRow { ItemId = a.Id, Type = "bid", Date = b.Time, Price = b.Amount });
            foreach (Purchase p in a.Buyers)
                rows.Add(new JournalRow { ItemId = a.Id, Type = "now", Date = p.Time, Price = p.Price });
            if (a.IsEnded(now))
                rows.Add(new JournalRow { ItemId = a.Id, Type = "end", Date = a.End, Price = a.Price });
        }
        string[] kinds = { "start", "bid", "now", "end" };
        rows = rows.OrderBy(r => r.Date).ThenBy(r => r.ItemId).ThenBy(r => Array.IndexOf(kinds, r.Type)).ToList();
        for (int i = 0; i < rows.Count; i++) rows[i].RowId = i + 1;
        rows.Reverse();
        return rows;
    }
}
