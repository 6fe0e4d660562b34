/*
 * Runs Frost_HTTP against a real local Endpoint on a free loopback port. xUnit builds a new
 * HttpTests for each test, so every test gets its own temporary folder holding a served file and a
 * database file. The constructor starts the endpoint, and Dispose stops it before deleting the
 * folder.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Frost_Controls;
using PhpEndpoint;
using Xunit;

namespace Tests
{
    public class HttpTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "frost-endpoint-" + Guid.NewGuid().ToString("N"));
        readonly string uri;
        readonly Endpoint endpoint;

        static int FreePort()
        {
            // Binding to port 0 lets the system pick a free loopback port, which is read back and
            // released for the endpoint to take.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public HttpTests()
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "served.txt"), "here");
            int port = FreePort();
            uri = "http://127.0.0.1:" + port + "/query.php";
            // Files in the temporary folder are served beside query.php, so served.txt is
            // reachable by swapping the file name in the uri.
            endpoint = new Endpoint(port, Path.Combine(folder, "data.db"), folder);
            endpoint.Start();
        }

        public void Dispose()
        {
            endpoint.Stop();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ExecutedRowsComeBackFromAQuery()
        {
            Frost_HTTP http = new Frost_HTTP();
            Assert.True(http.HTTPExecute("CREATE TABLE people (name TEXT, city TEXT, age INTEGER)", new string[] { }, uri));
            // Values bind to the @ parameters in order. The apostrophe in O'Neil has to survive
            // the trip, and the integer age comes back as the string 41.
            Assert.True(http.HTTPExecute("INSERT INTO people (name, city, age) VALUES (@name, @city, @age)", new[] { "Ann O'Neil", "Cork", "41" }, uri));
            Assert.True(http.HTTPExecute("INSERT INTO people (name, city, age) VALUES (@name, @city, @age)", new[] { "Bo", "Oslo", "7" }, uri));
            DataTable table = http.HTTPExecuteQuery("SELECT name, age FROM people WHERE city = @city", new[] { "Cork" }, uri);
            Assert.Equal(new[] { "name", "age" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "Ann O'Neil", "41" }, table.Rows.Cast<DataRow>().Single().ItemArray);
            // A query that matches nothing gives a table with no rows. An insert into a missing
            // table returns false instead of throwing.
            Assert.Equal(0, http.HTTPExecuteQuery("SELECT name FROM people WHERE city = @city", new[] { "Rome" }, uri).Rows.Count);
            Assert.False(http.HTTPExecute("INSERT INTO nowhere VALUES (@a)", new[] { "1" }, uri));
        }

        [Fact]
        public void RemoteFileExistsForServedFilesOnly()
        {
            // Each check gives its connection back, so checks in a row do not wait for one.
            Stopwatch clock = Stopwatch.StartNew();
            for (int i = 0; i < 3; i++)
            {
                Assert.True(Frost_HTTP.RemoteFileExists(uri.Replace("query.php", "served.txt")));
                Assert.False(Frost_HTTP.RemoteFileExists(uri.Replace("query.php", "missing.txt")));
            }
            // All six checks, three for a missing file, must finish within five seconds in total.
            Assert.True(clock.ElapsedMilliseconds < 5000);
        }

        [Fact]
        public void QueryWhereNothingListensThrows()
        {
            // Nothing listens on a port that was just freed, so the query fails, and the thrown
            // message starts with Frost HTTP ERROR.
            Exception e = Assert.Throws<Exception>(() => new Frost_HTTP().HTTPExecuteQuery("SELECT 1", new string[] { }, "http://127.0.0.1:" + FreePort() + "/"));
            Assert.StartsWith("Frost HTTP ERROR", e.Message);
            Assert.Equal("localhost", Frost_HTTP.LocalhostSynonyms("127.0.0.1"));
        }
    }
}
