using Xunit;

namespace PocketAllegro.Tests
{
    /// <summary>The string, settings and device rules the jobs rest on.</summary>
    public class RulesTests
    {
        [Fact]
        public void StringClassEncodesDecodesAndValidates()
        {
            Assert.Equal("za%C5%BC%C3%B3%C5%82%C4%87+g%C4%99%C5%9Bl%C4%85+ja%C5%BA%C5%84+%26+co%3D1", StringClass.UrlEncode("zażółć gęślą jaźń & co=1"));
            Assert.Equal("Nokia \"6630\" & <ą>", StringClass.HtmlEntities("Nokia &quot;6630&quot; &amp; &lt;&#261;&gt;"));
            Assert.Equal("zazolc gesla jazn ZAZOLC GESLA JAZN", StringClass.pl2ascii("zażółć gęślą jaźń ŻAŻÓŁĆ GĘŚLĄ JAŹŃ"));
            Assert.Equal("Opis  i tekst", StringClass.strip_tags("<p>Opis <b></b><!-- x --> i <a href='x'>tekst</a></p>"));
            Assert.Equal("a.b.c", StringClass.Replace2("a,b,c", ",", "."));
            Assert.True(StringClass.ValidateEmail("jan.kowalski@example.com"));
            Assert.False(StringClass.ValidateEmail("jan.kowalski@example"));
            Assert.False(StringClass.ValidateEmail("jan kowalski@example.com"));
            Assert.False(StringClass.ValidateEmail(""));
        }

        [Fact]
        public void ServiceAddressKeepsThePathAndChangesOnlyTheHost()
        {
            Assert.Equal("http://127.0.0.1:9/service/checkreg.php?", ServiceSettings.With("http://127.0.0.1:9/",
                () => CSettings.ServiceUrl("https://checkreg.example/service/checkreg.php?")));
            Assert.Equal("https://webapi.allegro.pl/uploader.php", ServiceSettings.With("",
                () => CSettings.ServiceUrl("https://webapi.allegro.pl/uploader.php")));
        }

        [Fact]
        public void DeviceIdAndModelComeFromTheDevice()
        {
            string id = DeviceID.GetDeviceID();
            Assert.Matches("^[0-9A-F]{16}-[0-9A-F]{16}$", id);
            Assert.Equal(id, DeviceID.GetDeviceID());
            Assert.NotEqual("", DeviceID.GetModelType());
        }
    }
}
