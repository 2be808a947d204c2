using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Melbevik.Integration.Privedor;
using Xunit;

namespace Melbevik.Tests.Privedor
{
    public class PrivedorIntegrationServerTests
    {
        private static async Task<(HttpStatusCode, List<NewMessageEventArgs>)> PostAsync(string port, string json)
        {
            var messages = new List<NewMessageEventArgs>();
            using (var server = new PrivedorIntegrationServer { Address = "127.0.0.1", Port = port })
            using (var http = new HttpClient())
            {
                server.NewMessageEvent += (s, e) => messages.Add(e);
                server.Start();
                Assert.True(server.IsStarted);
                var response = await http.PostAsync($"http://127.0.0.1:{port}/", new StringContent(json, Encoding.UTF8, "application/json"));
                server.Stop();
                return (response.StatusCode, messages);
            }
        }

        [Fact]
        public async Task MessageOfType1RaisesNewMessageEventAndAnswers200()
        {
            var (status, messages) = await PostAsync("20931",
                "{\"type\":1,\"ДокументНомер\":\"42\",\"ДатаСобытия\":\"2026-12-18T12:00:00\",\"ЯчейкаНаименование\":\"Dock 1\",\"ЯчейкаШК\":\"A-01\"," +
                "\"ТоварНаименование\":\"Box\",\"ТоварШК\":\"4600000000000\",\"КодОперации\":\"S-7\",\"Пользователь\":\"scanner-1\"}");

            Assert.Equal(HttpStatusCode.OK, status);
            var message = Assert.Single(messages);
            Assert.Equal("42", message.OrderNumber);
            Assert.Equal("2026-12-18T12:00:00", message.TimeStamp);
            Assert.Equal("Dock 1", message.AreaName);
            Assert.Equal("A-01", message.AreaNumber);
            Assert.Equal("Box", message.ItemNumber);
            Assert.Equal("4600000000000", message.Barcode);
            Assert.Equal("S-7", message.ShipmentNumber);
            Assert.Equal("scanner-1", message.ScannerName);
        }

        [Theory]
        [InlineData("20932", "{\"type\":2,\"ДокументНомер\":\"42\"}")]
        [InlineData("20933", "not json")]
        public async Task AnythingElseAnswers500WithoutEvent(string port, string body)
        {
            var (status, messages) = await PostAsync(port, body);

            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Empty(messages);
        }
    }
}
