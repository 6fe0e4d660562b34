/*
 * Sends SQL text and parameter values to a remote script as form-encoded POST bodies and turns the
 * reply into a DataTable or a bool; static helpers check URL status, encode URLs and resolve local
 * host names. HTTPExecuteQuery and HTTPExecute build the same body. Each field goes through
 * Frost_Cryptography.Encrypt with the shared static Key at the UNIVERSAL level, with newlines
 * removed. The body then carries the @-parameter names scanned out of the command, followed by the
 * caller's values. Only HTTPExecuteQuery passes the reply through Decrypt and parses it by
 * bracketed separator tags; HTTPExecute just compares the raw reply with "True".
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Data;
using System.Text;
using System.Web;

namespace Frost_Controls
{
    public class Frost_HTTP
    {
        /// <summary>
        /// Result of the last HTTPExecuteQuery call; it is reset at the start of each call and on
        /// failure.
        /// </summary>
        DataTable httpDt = new DataTable();
        WebClient wc = new WebClient();
        /// <summary>
        /// Frost HTTP Encryption KEY. Use "" for none.
        /// </summary>
        public static string Key = "";
        public Frost_HTTP()
        {

        }
        /// <summary>
        /// Execute the SQL Query in your PHP source. Remember YOU must process the Query with PHP to get result.
        /// </summary>
        /// <param name="command">SQL Query from you.</param>
        /// <param name="values">Values which you use as "@" in SQL Query. If you don't use it, enter new String[]{};</param>
        /// <param name="URI">http://yourdomain.example/your_php_file.php</param>
        /// <param name="request1">Additional request 1.</param>
        /// <param name="request2">Additional request 2.</param>
        /// <returns>Return DataTable result.</returns>
        public DataTable HTTPExecuteQuery(string command, string[] values, string URI, string request1 = "", string request2 = "")
        {
            // A fresh table per call, so a failed or empty reply never returns the previous
            // result.
            httpDt = new DataTable();
            // Assigns the field a new WebClient, which the using block disposes when it ends.
            using (WebClient wc = this.wc = new WebClient())
            {
                try
                {
                    wc.Encoding = Encoding.UTF8;
                    wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    // The query is sent with every '@' replaced by ':'. The method name, the query
                    // and both extra requests are each transformed separately and joined with '&'.
                    string request = "method=" + new Frost_Cryptography().Encrypt("executeQuery", Key, Frost_Cryptography.Levels.UNIVERSAL).Replace("\n", "") +
                            "&query=" + new Frost_Cryptography().Encrypt(command.Replace("@", ":"), Key, Frost_Cryptography.Levels.UNIVERSAL).Replace("\n", "") +
                            "&request1=" + new Frost_Cryptography().Encrypt(request1, Key, Frost_Cryptography.Levels.UNIVERSAL).Replace("\n", "") +
                            "&request2=" + new Frost_Cryptography().Encrypt(request2, Key, Frost_Cryptography.Levels.UNIVERSAL).Replace("\n", "") +
                            "&params=";
                    // Only these characters end a parameter name; any other character, including
                    // ';' or '(', becomes part of the name.
                    string separator = " ,)'=-+/%\"";
                    List<string> values_for_replace = new List<string>();
                    bool start = false;
                    string buffer = "";
                    // Collects each name that follows '@' once, in order of first appearance.
                    // Example: "WHERE id=@id AND n=@name" yields "id", ended by the space, and
                    // "name", ended by the last character. A '@' as the very last character opens
                    // no name.
                    for (int i = 0; i < command.Length; i++)
                    {
                        // This check runs before the current character is appended, so a separator
                        // never becomes part of a name; the last character needs the special case
                        // below.
                        if ((start && separator.Contains(command[i].ToString())) || ((start && i == command.Length - 1)))
                        {
                            start = false;
                            if (i == command.Length - 1 && !separator.Contains(command[i].ToString()))
                            {
                                if (!values_for_replace.Contains(buffer + command[i].ToString()))
                                    values_for_replace.Add(buffer + command[i].ToString());
                            }
                            else
                            {
                                if (!values_for_replace.Contains(buffer))
                                    values_for_replace.Add(buffer);
                            }
                            buffer = "";
                        }
                        // The '@' itself is not appended, because start is set only after this
                        // line.
                        if (start) buffer += command[i].ToString();
                        if (command[i] == '@')
                        {
                            start = true;
                        }
                    }
                    // Each name gets the suffix "[_sep_/]", is transformed on its own, and is
                    // concatenated after params=.
                    foreach (string val in values_for_replace)
                    {
                        request += new Frost_Cryptography().Encrypt(val + "[_sep_/]", Key, Frost_Cryptography.Levels.UNIVERSAL).Replace("\n", "");
                    }
                    request += "&values=";
                    // Values follow in the caller's order, each with the same suffix and
                    // transformed the same way.
                    foreach (string val in values)
                    {
                        request += new Frost_Cryptography().Encrypt(val + "[_sep_/]", Key, Frost_Cryptography.Levels.UNIVERSAL).Replace("\n", "");
                    }
                    string str = "";
                    try
                    {
                        str = wc.UploadString(URI, "POST", request);
                        // The reply goes through Decrypt with the same Key before parsing.
                        str = new Frost_Cryptography().Decrypt(str, Key, Frost_Cryptography.Levels.UNIVERSAL);
                        httpDt = new DataTable();
                        // A reply of "False" or an empty reply leaves the table empty and only
                        // writes a console message.
                        if (!str.Equals("False") && !str.Equals(""))
                        {
                            // Reply layout: headers, then "[sep_content/]", then rows. Headers are
                            // split on "[sep_head/]" and rows on "[sep_row/]", dropping empty
                            // pieces; a reply with no rows part throws here and is wrapped below.
                            string[] Heads = str.Split(new string[] { "[sep_content/]" }, StringSplitOptions.RemoveEmptyEntries)[0].
                                Split(new string[] { "[sep_head/]" }, StringSplitOptions.RemoveEmptyEntries);
                            string[] Rows = str.Split(new string[] { "[sep_content/]" }, StringSplitOptions.RemoveEmptyEntries)[1].
                                Split(new string[] { "[sep_row/]" }, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string x in Heads)
                            {
                                httpDt.Columns.Add(x);
                            }
                            foreach (string y in Rows)
                            {
                                // Each row ends with "[sep_item/]", which is cut off before
                                // splitting: "a[sep_item/]b[sep_item/]" gives "a" and "b". Empty
                                // items are kept, so columns stay aligned; a row without the tag
                                // makes Remove throw.
                                string temp = y.Remove(y.LastIndexOf("[sep_item/]"));
                                httpDt.Rows.Add(temp.Split(new string[] { "[sep_item/]" }, StringSplitOptions.None));
                            }
                        }
                        else Console.WriteLine("Frost HTTP ERROR CODE #0000 - The request has been completed but returned empty result or false.");
                    }
                    catch (Exception x)
                    {
                        httpDt = new DataTable();
                        // Any failure in sending, decrypting or parsing is thrown again as a plain
                        // Exception whose message carries the URI, the full request body and the
                        // reply text as far as it was read.
                        throw new Exception("Frost HTTP ERROR #04170703 - Unexpected error occured. " + x.Message + "\n\nRequest: " + URI + "?" + request + "\n\nResult: " + str);
                    }
                }
                finally
                {

                }
            }
            return httpDt;
        }
        /// <summary>
        /// Executes the SQL Queries(INSERT, UPDATE, DELETE) in your PHP source from remote server.
        /// </summary>
        /// <param name="command">SQL Query</param>
        /// <param name="values">Values used in SQL query</param>
        /// <param name="URI">URL of your PHP HTTP source</param>
        /// <param name="request1">Additional request 1.</param>
        /// <param name="request2">Additional request 2.</param>
        /// <returns>Return the result of Query. Bool value.</returns>
        public bool HTTPExecute(string command, string[] values, string URI, string request1 = "", string request2 = "")
        {
            bool res = false;
            using (WebClient wc = this.wc = new WebClient())
            {
                try
                {
                    wc.Encoding = Encoding.UTF8;
                    wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    string request = "method=" + new Frost_Cryptography().Encrypt("executeQuery", Key, Frost_Cryptography.Levels.UNIVERSAL).Replace("\n", "") +
                           "&query=" + new Frost_Cryptography().Encrypt(command.Replace("@", ":"), Key, Frost_Cryptography.Levels.UNIVERSAL).Replace("\n", "") +
                           "&request1=" + new Frost_Cryptography().Encrypt(request1, Key, Frost_Cryptography.Levels.UNIVERSAL).Replace("\n", "") +
                           "&request2=" + new Frost_Cryptography().Encrypt(request2, Key, Frost_Cryptography.Levels.UNIVERSAL).Replace("\n", "") +
                           "&params=";
                    string separator = " ,)'=-+/%\"";
                    List<string> values_for_replace = new List<string>();
                    bool start = false;
                    string buffer = "";
                    for (int i = 0; i < command.Length; i++)
                    {
                        if ((start && separator.Contains(command[i].ToString())) || ((start && i == command.Length - 1)))
                        {
                            start = false;
                            if (i == command.Length - 1 && !separator.Contains(command[i].ToString()))
                            {
                                if (!values_for_replace.Contains(buffer + command[i].ToString()))
                                    values_for_replace.Add(buffer + command[i].ToString());
                            }
                            else
                            {
                                if (!values_for_replace.Contains(buffer))
                                    values_for_replace.Add(buffer);
                            }
                            buffer = "";
                        }
                        if (start) buffer += command[i].ToString();
                        if (command[i] == '@')
                        {
                            start = true;
                        }
                    }
                    foreach (string val in values_for_replace)
                    {
                        request += new Frost_Cryptography().Encrypt(val + "[_sep_/]", Key, Frost_Cryptography.Levels.UNIVERSAL).Replace("\n", "");
                    }
                    request += "&values=";
                    foreach (string val in values)
                    {
                        request += new Frost_Cryptography().Encrypt(val + "[_sep_/]", Key, Frost_Cryptography.Levels.UNIVERSAL).Replace("\n", "");
                    }
                    try
                    {
                        // Success requires an exact raw reply of "True"; unlike HTTPExecuteQuery,
                        // this reply is not passed through Decrypt.
                        if (wc.UploadString(URI, "POST", request) == "True")
                            res = true;
                        else res = false;
                    }
                    catch (Exception x)
                    {
                        // Failures are thrown again, so the false set here is never returned; a
                        // false return means the server replied with something other than "True".
                        res = false;
                        httpDt = new DataTable();
                        throw new Exception("Frost HTTP Error #04170705 - Unexpected error occured. " + x.Message + "\n\nRequest: " + URI + "?" + request);

                    }
                }
                finally
                {

                }
            }
            return res;
        }
        /// <summary>
        /// Checks that given file exist by sending request to [Localized Path]
        /// </summary>
        /// <param name="URI">HTTP URI</param>
        /// <returns>Bool</returns>
        public static bool RemoteFileExists(string URI)
        {
            // True only for status 200; since redirects are not followed, a 3xx reply counts as
            // missing.
            if (URLStatusCode(URI) == HttpStatusCode.OK) return true;
            else return false;
        }
        /// <summary>
        /// Checks that given file exist by sending request to [Localized Path]
        /// </summary>
        /// <param name="URI">HTTP URI</param>
        /// <returns>HttpStatusCode</returns>
        public static HttpStatusCode URLStatusCode(string URI)
        {
            // An HTTP error status such as 404 arrives as a WebException, and its code is returned
            // from the exception's response, which is then disposed.
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(URI);
                // Redirects are reported as their own status code instead of being followed.
                request.AllowAutoRedirect = false;
                request.Credentials = CredentialCache.DefaultCredentials;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse()) return response.StatusCode;
            }
            catch (WebException e) { using (e.Response) if (e.Response is HttpWebResponse response) return response.StatusCode; }
            catch { }
            // GatewayTimeout is returned for every failure that produced no HTTP response.
            return HttpStatusCode.GatewayTimeout;
        }
        /// <summary>
        /// Encodes the URL
        /// </summary>
        /// <param name="toBeEncoded">URL</param>
        /// <returns>Encoded URL</returns>
        public static string URLEncode(string toBeEncoded)
        {
            // Uses HttpUtility, so spaces become '+'.
            return HttpUtility.UrlEncode(toBeEncoded);
        } 
        /// <summary>
        /// Decodes the URL
        /// </summary>
        /// <param name="toBeDecoded">Encoded URL</param>
        /// <returns>URL</returns>
        public static string URLDecode(string toBeDecoded)
        {
            // Reverses URLEncode, turning '+' back into spaces.
            return HttpUtility.UrlDecode(toBeDecoded);
        }

        /// <summary>
        /// Getting local IP-address.
        /// </summary>
        /// <returns>IP-address</returns>
        public static string GetIPAddress()
        {
            // Returned as-is when the host has no IPv4 address.
            string result = "?";
            var host = Dns.GetHostEntry(Dns.GetHostName());
            // The loop keeps overwriting, so when there are several IPv4 addresses the last one in
            // the list wins.
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    result = ip.ToString();
                }
            }
            return result;
        }
        /// <summary>
        /// Replacing hostname with "localhost".
        /// </summary>
        /// <returns>Hostname.</returns>
        public static string LocalhostSynonyms(string hostname)
        {
            // Each comparison uses the trimmed, lowercased input, but an unmatched name is
            // returned unchanged and untrimmed.
            if (hostname.Trim().ToLower().Equals(System.Environment.MachineName.ToLower()))
                return "localhost";
            if (hostname.Trim().ToLower().Equals("127.0.0.1"))
                return "localhost";
            if (hostname.Trim().ToLower().Equals(System.Net.Dns.GetHostName().ToLower()))
                return "localhost";
            // Compares with the first address that DNS lists for this host, whatever its address
            // family.
            if (hostname.Trim().ToLower().Equals(System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList[0].ToString().ToLower()))
                return "localhost";
            return hostname;
        }
    }
}
