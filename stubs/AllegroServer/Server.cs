// Stand-in: replacement server for the auction service's WebAPI and the maker's web services,
// for running and testing the client here. One HttpListener on 127.0.0.1 serves the SOAP
// endpoint (/uploader.php), the maker's small services (/service/...) and auction photos.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace AllegroServer;

public class Server
{
    public State State;
    public int Port;
    HttpListener listener;

    public Server(string dataFile)
    {
        State = State.Load(dataFile);
    }

    public string BaseUrl { get { return "http://127.0.0.1:" + Port + "/"; } }
    public string SoapUrl { get { return BaseUrl + "uploader.php"; } }

    // Port 0 picks a free port.
    public void Start(int port)
    {
        if (port == 0)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
        }
        Port = port;
        if (Soap.Count == 0) throw new InvalidOperationException("no SOAP operations");
        listener = new HttpListener();
        listener.Prefixes.Add(BaseUrl);
        listener.Start();
        new Thread(Loop) { IsBackground = true, Name = "AllegroServer" }.Start();
    }

    public void Stop()
    {
        if (listener == null) return;
        listener.Close();
        listener = null;
    }

    void Loop()
    {
        HttpListener l = listener;
        while (l.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = l.GetContext(); }
            catch (Exception) { break; }
            ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
        }
    }

    void Serve(HttpListenerContext ctx)
    {
        HttpListenerRequest req = ctx.Request;
        HttpListenerResponse res = ctx.Response;
        try
        {
            string path = req.Url.AbsolutePath;
            MemoryStream body = new MemoryStream();
            if (path == "/uploader.php" && req.HttpMethod == "POST")
            {
                lock (State) res.StatusCode = Soap.Handle(req.InputStream, body, new WebApi(State, Port));
                res.ContentType = "text/xml; charset=utf-8";
            }
            else if (path.StartsWith("/photos/"))
            {
                byte[] png = Photo(path);
                if (png == null) res.StatusCode = 404; else body.Write(png, 0, png.Length);
                res.ContentType = png == null ? "text/plain" : "image/png";
            }
            else
            {
                string text = Service(path, req);
                if (text == null) { res.StatusCode = 404; text = "Not found"; }
                byte[] b = Encoding.UTF8.GetBytes(text);
                body.Write(b, 0, b.Length);
                res.ContentType = "text/plain; charset=utf-8";
            }
            res.ContentLength64 = body.Length;
            body.WriteTo(res.OutputStream);
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            try { res.StatusCode = 500; } catch (Exception) { }
        }
        finally
        {
            try { res.Close(); } catch (Exception) { }
        }
    }

    // The maker's services; null when the path is unknown.
    string Service(string path, HttpListenerRequest req)
    {
        string url = req.RawUrl;
        Dictionary<string, string> q = Form(url.Contains("?") ? url.Substring(url.IndexOf('?') + 1) : "");
        switch (path)
        {
            case "/service/checkreg.php":
                return "FALSE|Urządzenie nie jest zarejestrowane";
            case "/service/register.php":
                return Get(q, "e").Contains("@")
                    ? "FALSE|Rejestracja urządzeń jest obecnie niedostępna"
                    : "FALSE|Niepoprawny adres e-mail";
            case "/service/request.php":
                lock (State) State.SearchStats.Add(q);
                return "OK";
            case "/service/bidauction.php":
            case "/service/sendmsg2seller.php":
                break;
            default:
                return null;
        }
        if (req.HttpMethod != "POST") return "ERR|Wymagane żądanie POST";
        string raw = new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd();
        Dictionary<string, string> f = Form(raw);
        lock (State)
        {
            User u = State.FindUser(Get(f, "user"));
            if (u == null || u.Password != Get(f, "pass"))
                return "ERR|Niepoprawny login lub hasło";
            long item;
            long.TryParse(Get(f, "item_id"), out item);
            if (path == "/service/bidauction.php")
            {
                decimal price;
                int qnty;
                if (!decimal.TryParse(Get(f, "price").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out price)
                    || !int.TryParse(Get(f, "qnty"), out qnty))
                    return "ERR|Niepoprawna cena lub liczba sztuk";
                try { return "OK|" + State.PlaceBid(u, item, price, qnty, Get(f, "type") == "2"); }
                catch (ApiException e) { return "ERR|" + e.Message; }
            }
            int uid;
            int.TryParse(Get(f, "uid"), out uid);
            if (State.FindUser(uid) == null) return "ERR|Nie ma sprzedającego o numerze " + Get(f, "uid");
            if (Get(f, "message").Trim().Length == 0) return "ERR|Pusta wiadomość";
            Message m = new Message
            {
                RecipientId = uid, SenderId = u.Id, ItemId = item, Subject = Get(f, "subject"), ItemName = Get(f, "itemname"),
                Text = Get(f, "message"), Device = Get(f, "d"), Time = State.Now,
            };
            State.Messages.Add(m);
            if (Get(f, "copy_to_me") == "1") State.Messages.Add(m.Copy());
            return "OK|Wiadomość została wysłana";
        }
    }

    // Form or query fields, UTF-8, '+' for space; the first of repeated names wins.
    static Dictionary<string, string> Form(string text)
    {
        Dictionary<string, string> d = new Dictionary<string, string>();
        foreach (string pair in text.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
        {
            int i = pair.IndexOf('=');
            string k = HttpUtility.UrlDecode(i < 0 ? pair : pair.Substring(0, i), Encoding.UTF8);
            if (!d.ContainsKey(k)) d[k] = i < 0 ? "" : HttpUtility.UrlDecode(pair.Substring(i + 1), Encoding.UTF8);
        }
        return d;
    }

    static string Get(Dictionary<string, string> d, string key)
    {
        string v;
        return d.TryGetValue(key, out v) ? v : "";
    }

    static readonly object drawing = new object();

    // /photos/{itemid}/{n}.png: a small picture with the photo's number.
    byte[] Photo(string path)
    {
        string[] parts = path.Split('/');
        long id;
        int n;
        if (parts.Length != 4 || !long.TryParse(parts[2], out id) || !parts[3].EndsWith(".png") || !int.TryParse(parts[3].Replace(".png", ""), out n))
            return null;
        lock (State)
        {
            Auction a = State.FindAuction(id);
            if (a == null || n < 1 || n > a.Photos) return null;
        }
        lock (drawing)
            using (Bitmap bmp = new Bitmap(120, 90))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, 28, FontStyle.Bold))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(Color.FromArgb((int)(id * 53 % 200) + 40, n * 70 % 200 + 40, (int)(id * 31 % 150) + 80));
                g.DrawString(n.ToString(), font, Brushes.White, 40, 20);
                g.DrawRectangle(Pens.Black, 0, 0, 119, 89);
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
    }

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 18123;
        string data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml");
        Server server = new Server(data);
        server.Start(port);
        Console.WriteLine("listening on " + server.BaseUrl);
        Thread.Sleep(Timeout.Infinite);
    }
}
