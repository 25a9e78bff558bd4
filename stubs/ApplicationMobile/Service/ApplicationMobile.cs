// Stand-in for the fund's SOAP web service ApplicationMobile.asmx (the real one is not in this repository).
// Core of the WebService class: which fund is called, its data (a DataSet read from App_Data/<fund>.xml,
// kept in memory, writes last until the server stops), sessions (tokens) and helpers to build replies.
// The operations live in the other partial files, one per area (ApplicationMobile.Logins.cs, ...).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace WelneNor.Server
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public partial class ApplicationMobile : WebService
    {
        // ------------------------------------------------------------------ fund and data

        /// <summary>One lock for every read and write of the in-memory data of all funds.</summary>
        protected static readonly object Gate = new object();
        static readonly Dictionary<string, DataSet> funds = new Dictionary<string, DataSet>();

        /// <summary>The fund called: first segment of the request path, lower-cased ("martinique").</summary>
        protected static string Fund =>
            HttpContext.Current.Request.Path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)[0].ToLowerInvariant();

        /// <summary>The data of the fund called, read from App_Data/&lt;fund&gt;.xml on first use. Use it under lock (Gate).</summary>
        protected static DataSet Data
        {
            get
            {
                string fund = Fund;
                lock (Gate)
                {
                    if (!funds.TryGetValue(fund, out var ds))
                    {
                        string path = Path.Combine(HttpRuntime.AppDomainAppPath, "App_Data", fund + ".xml");
                        ds = new DataSet();
                        ds.ReadXml(path, XmlReadMode.ReadSchema);
                        ds.CaseSensitive = true;   // filters compare strings exactly (passwords)
                        foreach (DataTable t in ds.Tables)
                            foreach (DataColumn c in t.Columns)
                                if (c.DataType == typeof(DateTime)) c.DateTimeMode = DataSetDateTime.Unspecified;
                        ds.AcceptChanges();
                        funds[fund] = ds;
                    }
                    return ds;
                }
            }
        }

        /// <summary>Stored rows of a table matching a DataTable.Select filter (null = all), optionally sorted.</summary>
        protected static DataRow[] Rows(string table, string filter = null, string sort = null)
        {
            lock (Gate) return Data.Tables[table].Select(filter, sort);
        }

        /// <summary>First stored row matching the filter, or null.</summary>
        protected static DataRow Row(string table, string filter) => Rows(table, filter).FirstOrDefault();

        /// <summary>A string literal for a filter: Q("O'Neil") -> 'O''Neil'.</summary>
        protected static string Q(string s) => "'" + (s ?? "").Replace("'", "''") + "'";

        /// <summary>Runs a change of the stored data under the lock; it lasts until the server stops.</summary>
        protected static T Write<T>(Func<DataSet, T> change)
        {
            lock (Gate)
            {
                T result = change(Data);
                Data.AcceptChanges();
                return result;
            }
        }

        /// <summary>Sets columns of the stored rows matching the filter: Update("Salarie", "X503_Id = 7", "Nom", "Durand"). Returns the count.</summary>
        protected static int Update(string table, string filter, params object[] columnValuePairs) => Write(ds =>
        {
            var rows = ds.Tables[table].Select(filter);
            foreach (var r in rows)
                for (int i = 0; i + 1 < columnValuePairs.Length; i += 2)
                    r[(string)columnValuePairs[i]] = columnValuePairs[i + 1] ?? DBNull.Value;
            return rows.Length;
        });

        /// <summary>Adds a stored row: Insert("Fichiers", "Id", NextId("Fichiers", "Id"), "Nom", "a.pdf").</summary>
        protected static DataRow Insert(string table, params object[] columnValuePairs) => Write(ds =>
        {
            var r = ds.Tables[table].NewRow();
            for (int i = 0; i + 1 < columnValuePairs.Length; i += 2)
                r[(string)columnValuePairs[i]] = columnValuePairs[i + 1] ?? DBNull.Value;
            ds.Tables[table].Rows.Add(r);
            return r;
        });

        /// <summary>Max + 1 of an int column of a stored table (1 when empty).</summary>
        protected static int NextId(string table, string column)
        {
            lock (Gate)
                return Data.Tables[table].Rows.Cast<DataRow>()
                    .Select(r => r[column] == DBNull.Value ? 0 : Convert.ToInt32(r[column])).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>Bytes of a base64 string column value; null when DBNull or empty.</summary>
        protected static byte[] Base64(object value) =>
            value == null || value == DBNull.Value || ((string)value).Trim().Length == 0 ? null : Convert.FromBase64String(((string)value).Trim());

        // ------------------------------------------------------------------ sessions

        public class SessionInfo
        {
            public string Fund, Kind, Login;   // Kind: "Adherent" (Id = E201_Id) or "Salarie" (Id = X503_Id)
            public int Id;
            public DateTime Issued;
        }

        static readonly Dictionary<string, SessionInfo> sessions = new Dictionary<string, SessionInfo>();

        /// <summary>Session length: env WELNENOR_SESSION_MINUTES, else 20 (fractions allowed: 0.05 = 3 s).</summary>
        protected static TimeSpan SessionLength
        {
            get
            {
                string v = Environment.GetEnvironmentVariable("WELNENOR_SESSION_MINUTES");
                return TimeSpan.FromMinutes(double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var m) ? m : 20);
            }
        }

        /// <summary>Opens a session for this fund and returns its new token.</summary>
        protected static string NewSession(string kind, int id, string login)
        {
            string token = Guid.NewGuid().ToString("N");
            lock (sessions)
                sessions[token] = new SessionInfo { Fund = Fund, Kind = kind, Id = id, Login = login, Issued = DateTime.UtcNow };
            return token;
        }

        /// <summary>The session of a token; throws the SessionExpired fault when it is unknown, of another fund, or older than SessionLength.</summary>
        protected static SessionInfo CheckToken(string token)
        {
            lock (sessions)
            {
                if (token != null && sessions.TryGetValue(token, out var s) && s.Fund == Fund)
                {
                    if (DateTime.UtcNow - s.Issued <= SessionLength) return s;
                    sessions.Remove(token);
                }
            }
            throw SessionExpired();
        }

        /// <summary>The fault the pages catch: SoapException with Actor "SessionExpired".</summary>
        protected static SoapException SessionExpired() =>
            new SoapException("Session expirée", SoapException.ClientFaultCode, "SessionExpired");

        // ------------------------------------------------------------------ replies

        /// <summary>A new reply DataSet.</summary>
        protected static DataSet NewReply(string name = "NewDataSet") => new DataSet(name);

        /// <summary>Adds an empty typed table: NewTable(ds, "Auth", "x503_Id", typeof(int), "Token", typeof(string)).</summary>
        protected static DataTable NewTable(DataSet reply, string name, params object[] columnTypePairs)
        {
            var t = reply.Tables.Add(name);
            for (int i = 0; i + 1 < columnTypePairs.Length; i += 2)
            {
                var c = t.Columns.Add((string)columnTypePairs[i], (Type)columnTypePairs[i + 1]);
                if (c.DataType == typeof(DateTime)) c.DateTimeMode = DataSetDateTime.Unspecified;
            }
            return t;
        }

        /// <summary>
        /// Copies stored rows of a table matching a filter into a new table of the reply, keeping column types.
        /// asName renames the reply table; only keeps just those columns (in that order); except drops columns (links, passwords...).
        /// </summary>
        protected static DataTable Copy(DataSet reply, string table, string filter = null, string sort = null,
                                        string asName = null, string[] only = null, string[] except = null)
        {
            lock (Gate) return CopyRows(reply, Data.Tables[table].Select(filter, sort), Data.Tables[table], asName ?? table, only, except);
        }

        /// <summary>Copies the given stored rows (of table source) into a new reply table named name.</summary>
        protected static DataTable CopyRows(DataSet reply, IEnumerable<DataRow> rows, DataTable source, string name,
                                            string[] only = null, string[] except = null)
        {
            lock (Gate)
            {
                var cols = (only ?? source.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray())
                    .Where(c => except == null || !except.Contains(c, StringComparer.OrdinalIgnoreCase)).ToArray();
                var t = reply.Tables.Add(name);
                foreach (var cn in cols)
                {
                    var src = source.Columns[cn];
                    var c = t.Columns.Add(src.ColumnName, src.DataType);
                    if (c.DataType == typeof(DateTime)) c.DateTimeMode = DataSetDateTime.Unspecified;
                }
                foreach (var r in rows)
                    t.Rows.Add(cols.Select(cn => r[cn]).ToArray());
                t.AcceptChanges();
                return t;
            }
        }
    }
}
