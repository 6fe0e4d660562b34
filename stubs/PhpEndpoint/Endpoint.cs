// Stand-in for the PHP endpoint ("your PHP source") that Frost_HTTP.HTTPExecuteQuery and
// HTTPExecute post their queries to; these machines have no such server-side script. It listens
// on 127.0.0.1 at the port it is given, decodes the form fields with the library's own
// Frost_Cryptography under Frost_HTTP.Key, runs the query against an SQLite database with the
// values bound to the names, and answers as Frost_HTTP reads it. Other requests get the files
// of a folder (for RemoteFileExists and URLStatusCode).
//   mono PhpEndpoint.exe PORT DATABASE-FILE FILES-FOLDER [KEY]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Frost_Controls;
using Mono.Data.Sqlite;

namespace PhpEndpoint
{
    public class Endpoint
    {
        const string Separator = "[_sep_/]";
        readonly HttpListener listener = new HttpListener();
        readonly SqliteConnection database;
        readonly string files;

        public Endpoint(int port, string databaseFile, string files)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            database = new SqliteConnection("Data Source=" + databaseFile);
            database.Open();
            this.files = files;
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
            database.Close();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                byte[] answer;
                if (context.Request.HttpMethod == "POST")
                {
                    using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        answer = Encoding.UTF8.GetBytes(Answer(reader.ReadToEnd()));
                    }
                }
                else
                {
                    string path = Path.Combine(files, context.Request.Url.AbsolutePath.TrimStart('/'));
                    bool found = File.Exists(path) && Path.GetFullPath(path).StartsWith(Path.GetFullPath(files));
                    context.Response.StatusCode = found ? 200 : 404;
                    answer = found ? File.ReadAllBytes(path) : new byte[0];
                }
                context.Response.ContentLength64 = answer.Length;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// The reply to one posted query: the rows encoded for HTTPExecuteQuery ("" when there
        /// are none), or True or False for a statement that returns no rows.
        /// </summary>
        public string Answer(string body)
        {
            // The fields are read as sent: Frost_HTTP joins encoded pieces without a separator,
            // and their lengths are what tells them apart.
            Dictionary<string, string> fields = body.Split('&').Select(f => f.Split(new[] { '=' }, 2))
                .ToDictionary(f => f[0], f => f.Length > 1 ? f[1] : "");
            try
            {
                string query = Decode(fields["query"]);
                List<string> names = Pieces(fields["params"]);
                List<string> values = Pieces(fields["values"]);
                using (SqliteCommand command = new SqliteCommand(query, database))
                {
                    for (int i = 0; i < names.Count; i++)
                    {
                        command.Parameters.AddWithValue(":" + names[i], values[i]);
                    }
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        if (reader.FieldCount == 0) return "True";
                        StringBuilder rows = new StringBuilder();
                        while (reader.Read())
                        {
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                rows.Append(Convert.ToString(reader.GetValue(i))).Append("[sep_item/]");
                            }
                            rows.Append("[sep_row/]");
                        }
                        if (rows.Length == 0) return "";
                        string heads = string.Join("[sep_head/]", Enumerable.Range(0, reader.FieldCount).Select(reader.GetName));
                        return new Frost_Cryptography().Encrypt(heads + "[sep_content/]" + rows, Frost_HTTP.Key);
                    }
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return "False";
            }
        }

        static string Decode(string field)
        {
            return new Frost_Cryptography().Decrypt(field, Frost_HTTP.Key);
        }

        /// <summary>
        /// Splits a field into its pieces, each an encoded text that ends in [_sep_/]. An encoded
        /// piece is 16n - 1 characters long, and the next one starts where its elements decode to
        /// the key.
        /// </summary>
        static List<string> Pieces(string field)
        {
            List<string> pieces = new List<string>();
            string[] restrictors = Restrictors();
            string key = KeyOf(new Frost_Cryptography().Encrypt(Separator, Frost_HTTP.Key).Replace("\n", ""), restrictors);
            for (int start = 0; start < field.Length;)
            {
                string text = null;
                int length = 15;
                for (; start + length <= field.Length; length += 16)
                {
                    text = Decode(field.Substring(start, length));
                    if (text.EndsWith(Separator) && (start + length == field.Length || KeyOf(field.Substring(start + length), restrictors) == key)) break;
                    text = null;
                }
                if (text == null) throw new FormatException("A piece of the field cannot be read.");
                pieces.Add(text.Substring(0, text.Length - Separator.Length));
                start += length;
            }
            return pieces;
        }

        /// <summary>
        /// The separators between encoded characters: two-character pieces of the key's hashes,
        /// as Frost_Cryptography takes them.
        /// </summary>
        static string[] Restrictors()
        {
            Frost_Cryptography cryptography = new Frost_Cryptography();
            string key = Frost_HTTP.Key.ToObjectName();
            string value = cryptography.Frost_Hash(key, Frost_Cryptography.Levels.UNIVERSAL);
            string code = value + cryptography.Frost_Hash(key + value, Frost_Cryptography.Levels.UNIVERSAL) + value;
            List<string> pairs = new List<string>();
            for (int i = 0; i < code.Length - 1; i += 2)
            {
                if (!pairs.Contains(code.Substring(i, 2))) pairs.Add(code.Substring(i, 2));
            }
            return pairs.ToArray();
        }

        /// <summary>
        /// The first 17 elements of an encoded text decoded: the key and a space where a text
        /// starts.
        /// </summary>
        static string KeyOf(string encoded, string[] restrictors)
        {
            string body = HttpUtility.UrlDecode(encoded.TrimStart("0123456789".ToCharArray()));
            foreach (string restrictor in restrictors) body = body.Replace(restrictor, " ");
            string[] elements = body.Split(' ');
            if (elements.Length < 18) return null;
            // The decoder drops the first 17 characters, so the key is given twice.
            string head = string.Join(restrictors[0], elements.Take(17));
            return Decode(head + restrictors[0] + head);
        }

        static void Main(string[] args)
        {
            if (args.Length > 3) Frost_HTTP.Key = args[3];
            Endpoint endpoint = new Endpoint(int.Parse(args[0]), args[1], args[2]);
            endpoint.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
