// Stands in for the product's back-office server and its update server, which this machine cannot
// reach: it answers the requests of bo.Backoffice.RemoteConfig, Helper.BackOffice.CheckKey/EnableKey,
// Setup.TrialFix.DatabaseOperations and the help menu's update check on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace BackofficeServer
{
    public static class Program
    {
        /// <summary>
        /// The label configuration fields in the order RemoteConfig reads them.
        /// </summary>
        static readonly string[] ConfigFields =
        {
            "Buylink", "Aboutus", "Support", "Linkafterinstall", "Linkafteruninstall", "Buyrenew",
            "Bannerhometrial", "Bannerhomelinktrial", "Bannerhomepremium", "Bannerhomelinkpremium",
            "Bannerfix", "Bannerlinkfix", "Splashpopuptime", "ShowSplash"
        };

        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        static string DataFile { get { return Path.Combine(Dir, "labels.txt"); } }
        static string FixesFile { get { return Path.Combine(Dir, "fixes.txt"); } }

        /// <summary>
        /// BackofficeServer.exe [prefix]; the prefix defaults to http://127.0.0.1:8642/, the
        /// BackofficeLink of RegistryDr's App.config.
        /// </summary>
        public static int Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8642/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            try
            {
                listener.Start();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Cannot listen on {0}: {1}", prefix, ex.Message);
                return 1;
            }
            Console.WriteLine("Back-office stand-in listening on {0}", prefix);
            while (true)
            {
                var context = listener.GetContext();
                string answer;
                try
                {
                    answer = Answer(context.Request);
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    answer = ex.Message;
                }
                var bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static string Answer(HttpListenerRequest request)
        {
            var body = "";
            if (request.HasEntityBody)
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
            var fields = Parse(request.Url.Query.TrimStart('?') + "&" + body);
            var answer = Answer(request.Url.AbsolutePath, fields);
            Console.WriteLine("{0} {1} {2} -> {3}", request.HttpMethod, request.Url.PathAndQuery, body, answer.Replace("\n", " "));
            return answer;
        }

        static string Answer(string path, Dictionary<string, string> fields)
        {
            // A licence server stand-in never accepts a key: "0" would mean valid or activated.
            if (fields.ContainsKey("checkkey") || fields.ContainsKey("activate"))
                return "1";

            // The free fix: fields "all=0" mark the 50-error fix, their absence the 100-error one.
            if (fields.ContainsKey("DirectiveValue"))
                return File.Exists(FixesFile)
                    ? File.ReadAllLines(FixesFile).Count(line => line == FixLine(fields["DirectiveValue"], Get(fields, "Address"), fields)).ToString()
                    : "0";
            if (fields.ContainsKey("DirectiveIdentifierToReset"))
            {
                File.AppendAllText(FixesFile, FixLine(fields["DirectiveIdentifierToReset"], Get(fields, "InstallationSourceAddress"), fields) + Environment.NewLine);
                return "1";
            }

            var data = ReadData();
            if (Get(fields, "all") == "1" && fields.ContainsKey("labelid"))
            {
                Dictionary<string, string> label;
                if (!data.TryGetValue("[" + fields["labelid"] + "]", out label))
                    return "";
                return string.Join("__del__", ConfigFields.Select(name => Get(label, name)));
            }

            // The update server: /update/<host>/version and /update/<host>/download.
            var version = Get(data[""], "version");
            if (path.StartsWith("/update/") && path.EndsWith("/version"))
                return version;
            if (path.StartsWith("/update/"))
                return string.Format("RegistryDr {0} download (update server stand-in)", version);

            // The pages the label configuration links to.
            return string.Format("RegistryDr page {0} (back-office stand-in)", path);
        }

        static string FixLine(string label, string address, Dictionary<string, string> fields)
        {
            return string.Format("{0}\t{1}\t{2}", label, address, Get(fields, "all") == "0" ? "fix50" : "fix100");
        }

        /// <summary>
        /// labels.txt: name=value lines; the lines before the first [id] go under "".
        /// </summary>
        static Dictionary<string, Dictionary<string, string>> ReadData()
        {
            var data = new Dictionary<string, Dictionary<string, string>> { { "", new Dictionary<string, string>() } };
            var section = data[""];
            foreach (var raw in File.ReadAllLines(DataFile))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                if (line.StartsWith("["))
                {
                    data[line] = section = new Dictionary<string, string>();
                    continue;
                }
                var eq = line.IndexOf('=');
                if (eq > 0)
                    section[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return data;
        }

        static Dictionary<string, string> Parse(string form)
        {
            var fields = new Dictionary<string, string>();
            foreach (var pair in form.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var eq = pair.IndexOf('=');
                var name = eq < 0 ? pair : pair.Substring(0, eq);
                fields[Uri.UnescapeDataString(name)] = eq < 0 ? "" : Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
            }
            return fields;
        }

        static string Get(Dictionary<string, string> fields, string name)
        {
            string value;
            return fields.TryGetValue(name, out value) ? value : "";
        }
    }
}
