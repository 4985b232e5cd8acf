extern alias server;
using System;
using System.IO;
using Microsoft.Win32;
using PocketAllegro.pl.allegro.webapi;

namespace PocketAllegro.Tests
{
    /// <summary>
    /// A fresh replacement server for one test, the program pointed at it (service_url), and the
    /// settings of the user "jan" in the registry. Session(): logs in to the replacement through
    /// the program's own AllegroWebApiService and hands the session to AllegroUtils, so that a
    /// test begins behind the licence check, which always refuses.
    /// </summary>
    public sealed class Env : IDisposable
    {
        public const string KEY = @"HKEY_CURRENT_USER\Software\PocketAllegro";
        public readonly server::AllegroServer.Server Server;
        private readonly string savedSettings;

        public Env()
        {
            Server = new server::AllegroServer.Server(Path.Combine(Path.GetDirectoryName(typeof(Env).Assembly.Location), "data.xml"));
            Server.Start(0);
            savedSettings = ServiceSettings.Set(Server.BaseUrl);
            Registry.SetValue(KEY, "user", "jan");
            Registry.SetValue(KEY, "pass", CryptUtils.Encrypt("tajne1"));
            Registry.SetValue(KEY, "wak", CryptUtils.Encrypt("testkey"));
            Registry.SetValue(KEY, "codeversion", "1");
            Registry.SetValue(KEY, "countrycode", "1");
            Registry.SetValue(KEY, "securelogin", 0);
        }

        public server::AllegroServer.State State { get { return Server.State; } }

        public AllegroUtils Session(string login = "jan", string password = "tajne1")
        {
            AllegroUtils allegro = new AllegroUtils(login, password, "testkey", "1", "1", false);
            AllegroWebApiService ws = new AllegroWebApiService();
            ws.Url = Server.SoapUrl;
            int offset;
            long time;
            Ui.Set(allegro, "session_id", ws.doLogin(login, password, 1, "testkey", 1, out offset, out time));
            return allegro;
        }

        public server::AllegroServer.Auction Auction(long id) { return State.FindAuction(id); }

        public void Dispose()
        {
            Server.Stop();
            ServiceSettings.Restore(savedSettings);
        }
    }
}
