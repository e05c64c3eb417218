// Stand-in for the Oracle database and the product's PL/SQL packages, which can't be had: a plain,
// generic table store held by the process (static, shared by all connections, guarded by one lock).
// It keeps what the packages are sent and gives it back; it holds no canned rows.
//  - A stored-procedure call with p_dml_indicator saves a row into the table p_table_name names,
//    else the table named by the procedure (after the dot), under the package stem (PCL1109A0 ->
//    stem PCL1109A, package number 0): input parameters become columns (name trimmed, without p_/g_, upper
//    case). I inserts (an empty p_id gets the next number; an output-only p_id gets the record's
//    own id input, the last of the leading *_id inputs that extend the first one's name:
//    p_ord_be_id, p_ord_id, p_betrnt_id -> p_ord_id; p_ord_id, p_ordi_id -> p_ordi_id; it goes back
//    through the output p_id), U updates the row with that ID (and the same ids of the records it
//    belongs to), D deletes it; with no p_id, U and D find the row by all its leading *_id inputs
//    (adn_rule: p_be_id, p_betrnt_betrn_id, p_betrnt_id, p_trans_type_id). A row's own key is
//    that own id input, or ID where p_id is an input; the leading ids before it are the records
//    the row is keyed under (customer_item: p_bei_id). A row saved with no p_id is keyed by all its
//    leading ids, the last its own (a link row: product_revision's p_bei_id, p_berev_id, a revision
//    under the item).
//  - A call with RefCursor outputs reads, for its first cursor, the table p_table_name names, else
//    the stem's table whose name (or singular, underscores aside) the procedure name contains, else
//    the stem's table saved through package 0 (the one sharing the longest start with the name)
//    when the call has further cursors (a record of its own package) or that table's name begins
//    with the procedure name's first word (get_order_qtn_list -> order_quotations), else such a
//    table of any stem (a lookup reads another package's table; one sharing two or more
//    words with the procedure name, longer together than that name, goes first: get_pos_item_lov
//    -> pos_order_items, not item), else the one saved through package 0, else the table of any
//    stem sharing two or more words with the procedure name, else nothing; it keeps the rows that
//    equal the other p_ inputs in the columns they hold
//    (inputs that are no column, or a cell left empty, keep the row), applies p_condition (the
//    client's Oracle fragment: leading AND, aliases, Upper() and != read into DataTable filter
//    syntax, a LIKE's column as text; one it still can't read raises an OracleException) and
//    p_order_by, sets p_count to the total, and pages with p_from_rec_no/p_to_rec_no; every column
//    read is text, as the form structures type theirs (xs:string), so that a read merges into its
//    structure. With further cursors the first one reads the record's own table: one keyed under
//    the call's own key (get_customer_item_all's p_bei_id) is read by the first further cursor,
//    keeping the rows as above, and a call's own key that is no column of the table (p_ord_id of
//    get_order_qtn_all) keeps the row with that own key. Further
//    cursors p_cursor_1, p_cursor_2, ... read the stem's other tables in package order, each table
//    followed by those keyed under it (a table saved with keys PORD_ID, PORDI_ID, PORDID_ID right
//    after the one saved with PORD_ID, PORDI_ID; a table never saved is not known), keeping the
//    rows linked to the first cursor's rows by a shared *_ID column or one holding their IDs (with
//    no first table, the rows under the call's own key); other named cursors read the
//    stem's table matching their name. A record read whose tables the schema's list RecordTables
//    names (get_pos_order_all: pos_orders, pos_order_items, pos_order_item_details,
//    pos_ord_pay_details) reads them first, each cursor the table of its own place whatever was
//    saved first, a table not yet saved empty. A call with further cursors and no p_ input (the *_empty
//    templates) gives its tables without rows.
//  - A call with p_table_name and p_description looks a saved row up by its key columns in the
//    table so named (underscores and plural aside; none so named: the one saved table holding the
//    row) and returns its p_description column (no row: ORA-01403).
//  - Any other procedure whose name begins with "update" (PBL0133D0.UPDATE_PRINT_STATUS, p_ord_id,
//    p_print_status) changes the rows whose own key is its own key input and holds its value, in
//    the stem's table so keyed, else any stem's; where no table is so keyed (PBL0133C0's p_pos_id),
//    the key input names the stem's table saved through package 0 (pos_orders) by that table's own
//    key (PORD_ID): the other inputs set the columns they name.
//  - Procedures whose name contains "seq" send out the next number of a counter per procedure and
//    package stem (PKSE0102A0 and PKSE0102A3's gen_sequence, the R1V1 and R1V21 POS order saves, share one).
//  - Other outputs come back null (an OracleString.Null, text "null", for character types);
//    a return value is "SUCCESS".
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Oracle.DataAccess.Types;

namespace Oracle.DataAccess.Client
{
    internal sealed class StoreTable
    {
        public string Stem, Name, Own;   // Own: the column of a row's own id (the last key, or ID when p_id is an input)
        public int Package, Seq;
        public string[] Keys;
        public DataTable Data;
    }

    internal sealed class StoreDb
    {
        public readonly List<StoreTable> Tables = new List<StoreTable>();

        public StoreDb Clone()
        {
            StoreDb copy = new StoreDb();
            foreach (StoreTable t in Tables)
                copy.Tables.Add(new StoreTable { Stem = t.Stem, Name = t.Name, Package = t.Package, Seq = t.Seq, Keys = t.Keys, Own = t.Own, Data = t.Data.Copy() });
            return copy;
        }

        public IEnumerable<StoreTable> OfStem(string stem)
        {
            return Tables.Where(t => t.Stem == stem).OrderBy(t => t.Package).ThenBy(t => t.Seq);
        }

        public StoreTable Get(string stem, string name, int package, int seq, string[] keys, string own, bool create)
        {
            StoreTable found = Tables.FirstOrDefault(t => t.Stem == stem && string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
            if (found == null && create)
            {
                found = new StoreTable { Stem = stem, Name = name, Package = package, Seq = seq, Keys = keys, Own = own, Data = new DataTable(name) };
                Tables.Add(found);
            }
            return found;
        }
    }

    internal static class OracleStore
    {
        private static readonly object Gate = new object();
        private static readonly StoreDb Shared = new StoreDb();
        private static readonly Dictionary<string, long> Sequences = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);
        private static long lastId;
        private static int lastTableSeq;

        // The tables of a record read's cursors in their places, as the database's schema gives them (names only, no rows).
        private static readonly Dictionary<string, string[]> RecordTables = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "PBL0133C1.get_pos_order_all", new[] { "pos_orders", "pos_order_items", "pos_order_item_details", "pos_ord_pay_details" } }
        };

        private static readonly HashSet<string> Special = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "p_dml_indicator", "p_condition", "p_order_by", "p_from_rec_no", "p_to_rec_no", "p_count"
        };

        /// <summary>Runs a command; returns one table per RefCursor output (null for a text command).</summary>
        internal static List<DataTable> Run(OracleCommand cmd)
        {
            OracleConnection conn = cmd.Connection;
            if (conn == null || conn.State != ConnectionState.Open)
                throw new InvalidOperationException("The command needs an open connection.");
            if (cmd.CommandType != CommandType.StoredProcedure) return null;
            string text = (cmd.CommandText ?? "").Trim();
            if (text.Length == 0) throw new OracleException(900, "ORA-00900: invalid SQL statement");

            string[] parts = text.Split('.');
            string proc = parts[parts.Length - 1];
            string package = parts.Length > 1 ? parts[parts.Length - 2] : "";
            string stem = package.ToUpperInvariant();
            int packageNo = 0;
            Match m = Regex.Match(stem, @"^(.*\d[A-Z])(\d+)$");
            if (m.Success)
            {
                stem = m.Groups[1].Value;
                packageNo = int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
            }

            List<OracleParameter> ps = cmd.Parameters.List;
            HashSet<OracleParameter> done = new HashSet<OracleParameter>();
            List<DataTable> results = new List<DataTable>();
            object number = null;   // a sequence number, for the sequence procedures
            lock (Gate)
            {
                OracleParameter dml = Find(ps, "p_dml_indicator");
                string named = Str(Value(ps, "p_table_name"));
                if (dml != null)
                    Save(conn, stem, packageNo, named.Length > 0 ? named : proc, Str(dml.Value).Trim().ToUpperInvariant(), ps, done);
                else if (Find(ps, "p_table_name") != null && Find(ps, "p_description") != null)
                    Lookup(Shared, ps, done);
                else if (ps.Any(IsCursor))
                    Read(conn.Pending != null && conn.Pending.View != null ? conn.Pending.View : Shared, stem, package, proc, ps, done, results);
                else if (proc.StartsWith("update", StringComparison.OrdinalIgnoreCase))
                    Update(conn, stem, proc, ps);
                else if (proc.IndexOf("seq", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    long n;
                    Sequences.TryGetValue(stem + "." + proc, out n);
                    Sequences[stem + "." + proc] = ++n;
                    number = n;
                }
            }

            foreach (OracleParameter p in ps)
            {
                if (done.Contains(p) || p.Direction == ParameterDirection.Input) continue;
                bool error = (p.ParameterName ?? "").StartsWith("p_error", StringComparison.OrdinalIgnoreCase);
                if (number != null && !error)
                    p.Value = AsType((long)number, p.OracleDbType);
                else if (p.Direction == ParameterDirection.ReturnValue)
                    p.Value = "SUCCESS";
                else if (p.Direction == ParameterDirection.Output || error)
                    p.Value = NullOf(p.OracleDbType);
            }
            return results;
        }

        // A lookup by table name (p_table_name, key columns p_id1, p_id2, ... with p_id1_value, ...):
        // the return value is the p_description column of the saved row; no row raises ORA-01403.
        // When no saved table bears the name, the one saved table holding such a row is read.
        private static void Lookup(StoreDb db, List<OracleParameter> ps, HashSet<OracleParameter> done)
        {
            string description = Str(Value(ps, "p_description")).ToUpperInvariant();
            StoreTable table = Named(db, Str(Value(ps, "p_table_name")));
            List<DataRow> rows = new List<DataRow>();
            foreach (StoreTable t in table != null ? new[] { table } : db.Tables.ToArray())
            {
                IEnumerable<DataRow> found = t.Data.Columns.Contains(description) ? t.Data.Rows.Cast<DataRow>() : new DataRow[0];
                for (int i = 1; Find(ps, "p_id" + i) != null; i++)
                {
                    string column = Str(Value(ps, "p_id" + i)).ToUpperInvariant(), value = Str(Value(ps, "p_id" + i + "_value"));
                    if (t.Data.Columns.Contains(column)) found = found.Where(r => Str(r[column]) == value).ToList();
                    else if (table == null) found = new DataRow[0];
                }
                if (found.Any()) rows.Add(found.First());
            }
            DataRow row = rows.Count == 1 ? rows[0] : null;
            if (row == null || !row.Table.Columns.Contains(description)) throw new OracleException(1403, "ORA-01403: no data found");
            OracleParameter result = ps.FirstOrDefault(p => p.Direction == ParameterDirection.ReturnValue);
            if (result == null) return;
            result.Value = Str(row[description]);
            done.Add(result);
        }

        internal static void Commit(OracleTransaction tx)
        {
            lock (Gate)
            {
                foreach (Action<StoreDb> write in tx.Log) write(Shared);
            }
        }

        private static void Save(OracleConnection conn, string stem, int packageNo, string table, string kind,
                                 List<OracleParameter> ps, HashSet<OracleParameter> done)
        {
            List<KeyValuePair<string, object>> columns = new List<KeyValuePair<string, object>>();
            foreach (OracleParameter p in ps)
            {
                string name = p.ParameterName ?? "";
                if ((p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput)
                    && p.OracleDbType != OracleDbType.RefCursor
                    && !name.Equals("p_dml_indicator", StringComparison.OrdinalIgnoreCase)
                    && !name.StartsWith("p_error", StringComparison.OrdinalIgnoreCase))
                    columns.Add(new KeyValuePair<string, object>(ColumnOf(name), Plain(p.Value)));
            }

            OracleParameter idParameter = Find(ps, "p_id");
            bool idOutput = idParameter != null && idParameter.Direction == ParameterDirection.Output;
            List<OracleParameter> ownKeys = OwnKeys(ps, idParameter == null);
            List<OracleParameter> keys = idOutput ? ownKeys : new List<OracleParameter>();
            string id = idParameter == null ? null : idOutput ? (keys.Count == 0 ? "" : Str(Plain(keys[keys.Count - 1].Value))) : Str(Plain(idParameter.Value));
            if (kind == "I" && idParameter != null && (id.Length == 0 || idOutput))
            {
                // An output-only p_id gives back the record's own id input; an empty key the next number.
                object value = id.Length > 0 ? id : AsType(++lastId, idParameter.OracleDbType);
                id = Str(value);
                columns.RemoveAll(c => c.Key == "ID");
                columns.Insert(0, new KeyValuePair<string, object>("ID", value));
                if (idParameter.Direction != ParameterDirection.Input)
                {
                    idParameter.Value = value;
                    done.Add(idParameter);
                }
            }
            // U and D find the row by its ID and the ids of the records it belongs to; with no p_id,
            // by its leading *_id inputs (p_be_id, p_betrnt_betrn_id, p_betrnt_id, p_trans_type_id).
            List<KeyValuePair<string, string>> match = new List<KeyValuePair<string, string>>();
            if (id != null) match.Add(new KeyValuePair<string, string>("ID", id));
            foreach (OracleParameter key in idParameter == null ? LeadingIds(ps) : keys.Take(keys.Count - 1))
                match.Add(new KeyValuePair<string, string>(ColumnOf(key.ParameterName), Str(Plain(key.Value))));

            int seq = ++lastTableSeq;
            string[] keyColumns = ownKeys.Select(p => ColumnOf(p.ParameterName)).ToArray();
            string own = idParameter != null && !idOutput ? "ID" : keyColumns.LastOrDefault();
            Write(conn, db => Apply(db, stem, packageNo, seq, keyColumns, own, table, kind, columns, match));
        }

        // An update by key without p_dml_indicator (PBL0133D0.UPDATE_PRINT_STATUS, p_ord_id, p_print_status):
        // the rows of the saved table whose own key is the call's own key, holding its value, take
        // the other inputs that are their columns; the stem's tables first. A key no table is keyed
        // by (p_pos_id of PBL0133C0.UPDATE_PRINT_STATUS) names the stem's table saved through package
        // 0 (pos_orders) by that table's own key (PORD_ID).
        private static void Update(OracleConnection conn, string stem, string proc, List<OracleParameter> ps)
        {
            List<OracleParameter> keys = OwnKeys(ps, false);
            if (keys.Count == 0) return;
            string column = ColumnOf(keys[keys.Count - 1].ParameterName), value = Str(Plain(keys[keys.Count - 1].Value));
            List<KeyValuePair<string, object>> columns = ps.Where(p => p.Direction == ParameterDirection.Input && !keys.Contains(p)
                    && !Special.Contains(p.ParameterName ?? "") && !(p.ParameterName ?? "").StartsWith("p_error", StringComparison.OrdinalIgnoreCase))
                .Select(p => new KeyValuePair<string, object>(ColumnOf(p.ParameterName ?? ""), Plain(p.Value))).ToList();
            Write(conn, db =>
            {
                StoreTable table = db.OfStem(stem).Concat(db.Tables).FirstOrDefault(t => t.Own == column) ?? FromPackageZero(db, stem, proc);
                if (table == null || !table.Data.Columns.Contains(table.Own ?? "")) return;
                foreach (DataRow row in table.Data.Rows.Cast<DataRow>().Where(r => Str(r[table.Own]) == value))
                    foreach (KeyValuePair<string, object> c in columns.Where(c => table.Data.Columns.Contains(c.Key)))
                        row[c.Key] = c.Value;
                table.Data.AcceptChanges();
            });
        }

        // A write applies now, or inside a transaction to its own view and again to the store on Commit.
        private static void Write(OracleConnection conn, Action<StoreDb> write)
        {
            OracleTransaction tx = conn.Pending;
            if (tx == null)
                write(Shared);
            else
            {
                if (tx.View == null) tx.View = Shared.Clone();
                write(tx.View);
                tx.Log.Add(write);
            }
        }

        // The record's own key: among the leading *_id inputs (BE ids aside) those that extend the
        // first one's name, its parents' ids and last its own (p_ord_id, p_ordi_id); the ones after
        // name other records (p_ord_id, p_betrnt_id -> p_ord_id). A row saved with no p_id is keyed by all
        // of them (a link row: p_bei_id, p_berev_id, an item's revision, keyed under the item).
        private static List<OracleParameter> OwnKeys(List<OracleParameter> ps, bool all)
        {
            List<OracleParameter> ids = LeadingIds(ps).Where(p => !p.ParameterName.EndsWith("be_id", StringComparison.OrdinalIgnoreCase)).ToList();
            string first = ids.Count == 0 ? "" : Regex.Replace(ColumnOf(ids[0].ParameterName), "_ID$", "");
            return ids.TakeWhile(p => all || ColumnOf(p.ParameterName).StartsWith(first, StringComparison.Ordinal)).ToList();
        }

        // The leading *_id inputs, after the return value.
        private static List<OracleParameter> LeadingIds(List<OracleParameter> ps)
        {
            return ps.SkipWhile(p => p.Direction == ParameterDirection.ReturnValue)
                .TakeWhile(p => (p.ParameterName ?? "").EndsWith("_id", StringComparison.OrdinalIgnoreCase) && p.Direction == ParameterDirection.Input).ToList();
        }

        private static void Apply(StoreDb db, string stem, int packageNo, int seq, string[] keys, string own, string name, string kind,
                                  List<KeyValuePair<string, object>> columns, List<KeyValuePair<string, string>> match)
        {
            if (kind != "I" && kind != "U" && kind != "D") return;
            StoreTable table = db.Get(stem, name, packageNo, seq, keys, own, kind == "I");
            if (table == null) return;
            DataTable data = table.Data;
            DataRow row = null;
            if (kind == "I")
                row = data.NewRow();
            else if (match.Count > 0 && match.All(k => data.Columns.Contains(k.Key)))
                row = data.Rows.Cast<DataRow>().FirstOrDefault(r => match.All(k => Str(r[k.Key]) == k.Value));
            if (row == null) return;
            if (kind == "D")
            {
                data.Rows.Remove(row);
                return;
            }
            foreach (KeyValuePair<string, object> c in columns)
            {
                if (!data.Columns.Contains(c.Key)) data.Columns.Add(c.Key, typeof(object));
                row[c.Key] = c.Value;
            }
            if (kind == "I") data.Rows.Add(row);
            data.AcceptChanges();
        }

        private static void Read(StoreDb db, string stem, string package, string proc, List<OracleParameter> ps,
                                 HashSet<OracleParameter> done, List<DataTable> results)
        {
            StoreTable firstTable = null, left = null, table;
            DataTable first = null;
            List<StoreTable> others = null;
            int further = 0;
            // A record read of the schema's list reads the tables of its cursors' places, saved or not.
            string[] listed;
            RecordTables.TryGetValue(package + "." + proc, out listed);
            // The record's own key: p_bei_id of get_customer_item_all, p_ord_id of get_order_all.
            OracleParameter key = OwnKeys(ps, false).LastOrDefault();
            // A record call with no p_ input (get_product_revisions_empty) reads an empty template: no rows.
            bool empty = ps.Count(IsCursor) > 1 && !ps.Any(p => p.Direction == ParameterDirection.Input && (p.ParameterName ?? "").StartsWith("p_", StringComparison.OrdinalIgnoreCase));
            string keyColumn = key == null ? "" : ColumnOf(key.ParameterName), keyValue = key == null ? "" : Str(Plain(key.Value));
            foreach (OracleParameter cursor in ps.Where(IsCursor))
            {
                DataTable result;
                if (first == null)
                {
                    // A call with further cursors reads a record of its own package: its stem's tables go first.
                    // So does one whose name's first word begins the name of that package's record table
                    // (get_order_qtn_list -> order_quotations, not another package's orders).
                    string named = Str(Value(ps, "p_table_name")), word = Regex.Replace(proc.ToLowerInvariant(), "^get_", "").Split('_')[0];
                    bool record = ps.Count(IsCursor) > 1;
                    StoreTable byWords = ByName(db, null, proc, true), zero = FromPackageZero(db, stem, proc);
                    firstTable = listed != null ? db.Get(stem, listed[0], 0, 0, null, null, false) : named.Length > 0 ? Named(db, named)
                        : ByName(db, stem, proc, false) ?? (record || (zero != null && zero.Name.ToLowerInvariant().StartsWith(word)) ? zero : null)
                          ?? (ByName(db, null, proc, false) != null ? byWords : null) ?? zero ?? byWords;
                    // A table keyed under the record (customer_item rows under an item) is not its own
                    // table: the first further cursor reads it, keeping the rows equal to the call's inputs.
                    if (named.Length == 0 && record && firstTable != null && Under(firstTable, keyColumn))
                    {
                        left = firstTable;
                        firstTable = null;
                    }
                    result = first = Query(firstTable, ps, done);
                    // The record's key under another name (p_ord_id of a quotation) selects the row by its own id.
                    if (record && firstTable != null && keyValue.Length > 0 && !first.Columns.Contains(keyColumn) && first.Columns.Contains(firstTable.Own ?? ""))
                        Keep(first, firstTable.Own, keyValue);
                }
                else
                {
                    string name = (cursor.ParameterName ?? "").ToLowerInvariant();
                    if (name.StartsWith("p_cursor"))
                    {
                        if (others == null)
                        {
                            others = Further(db.OfStem(stem).Where(t => t != firstTable && t != left && (listed == null || !listed.Contains(t.Name, StringComparer.OrdinalIgnoreCase))).ToList(), null, new List<StoreTable>());
                            if (left != null) others.Insert(0, left);
                            if (listed != null) others.InsertRange(0, listed.Skip(1).Select(n => db.Get(stem, n, 0, 0, null, null, false)));
                        }
                        table = further < others.Count ? others[further] : null;
                        further++;
                    }
                    else
                        table = ByName(db, stem, name.StartsWith("p_") ? name.Substring(2) : name, false);
                    result = table != null && table == left ? Query(table, ps, done) : Linked(table, firstTable, first, keyColumn, keyValue);
                }
                if (empty) result.Clear();
                result = Typed(result);
                cursor.Value = result;
                done.Add(cursor);
                results.Add(result);
            }
        }

        // The further tables in package order, each followed, depth first, by the tables keyed under it,
        // whose key before their own is its own key (pos_order_item_details, keys PORD_ID, PORDI_ID,
        // PORDID_ID, right after pos_order_items, keys PORD_ID, PORDI_ID).
        private static List<StoreTable> Further(List<StoreTable> tables, StoreTable parent, List<StoreTable> ordered)
        {
            foreach (StoreTable t in tables.Where(t => !ordered.Contains(t) && Parent(tables, t) == parent).ToList())
            {
                ordered.Add(t);
                Further(tables, t, ordered);
            }
            return ordered;
        }

        // The table among tables whose own key (its last) is the parent key (the one before the last) of table.
        private static StoreTable Parent(List<StoreTable> tables, StoreTable table)
        {
            string parentKey = table.Keys != null && table.Keys.Length > 1 ? table.Keys[table.Keys.Length - 2] : null;
            return tables.FirstOrDefault(t => t != table && parentKey != null && t.Keys != null && t.Keys.Length > 0 && t.Keys[t.Keys.Length - 1] == parentKey);
        }

        // The stem's (null: any stem's) table whose name, or singular, the text contains, underscores
        // aside; the longest such name. With words, a table sharing two or more words with the text
        // counts their length when that is more (get_pos_item_lov -> pos_order_items, not item), the
        // fewest other words first.
        private static StoreTable ByName(StoreDb db, string stem, string text, bool words)
        {
            string plain = text.ToLowerInvariant().Replace("_", "");
            string[] textWords = text.ToLowerInvariant().Split('_').Select(Singular).ToArray();
            StoreTable best = null;
            int bestLength = 0, bestOther = 0;
            foreach (StoreTable t in stem == null ? db.Tables : db.OfStem(stem))
            {
                string n = t.Name.ToLowerInvariant().Replace("_", "");
                string[] forms = { n, Singular(n), n.EndsWith("es") ? n.Substring(0, n.Length - 2) : n };
                int length = forms.Where(f => plain.Contains(f)).Select(f => f.Length).DefaultIfEmpty(0).Max(), other = 0;
                if (words)
                {
                    string[] nameWords = t.Name.ToLowerInvariant().Split('_').Select(Singular).ToArray();
                    string[] shared = nameWords.Where(w => textWords.Contains(w)).ToArray();
                    if (shared.Length >= 2 && shared.Sum(w => w.Length) > length)
                    {
                        length = shared.Sum(w => w.Length);
                        other = nameWords.Except(shared).Sum(w => w.Length);
                    }
                }
                if (length > bestLength || (length == bestLength && length > 0 && other < bestOther))
                {
                    best = t;
                    bestLength = length;
                    bestOther = other;
                }
            }
            return best;
        }

        // The saved table named so, underscores and plural aside (DISTRIBUTION_CENTERS, CUSTOMERS -> customer).
        private static StoreTable Named(StoreDb db, string name)
        {
            string n = Singular(name.ToLowerInvariant().Replace("_", ""));
            return db.Tables.FirstOrDefault(t => Singular(t.Name.ToLowerInvariant().Replace("_", "")) == n);
        }

        // warehouses -> warehouse, categories -> category; brands -> brand
        private static string Singular(string word)
        {
            if (word.EndsWith("ies")) return word.Substring(0, word.Length - 3) + "y";
            return word.EndsWith("s") && !word.EndsWith("ss") ? word.Substring(0, word.Length - 1) : word;
        }

        // A table saved through package 0 of the stem: the one sharing the longest start with the procedure name.
        private static StoreTable FromPackageZero(StoreDb db, string stem, string proc)
        {
            string text = proc.ToLowerInvariant();
            if (text.StartsWith("get_")) text = text.Substring(4);
            StoreTable best = null;
            int bestLength = -1;
            foreach (StoreTable t in db.OfStem(stem).Where(t => t.Package == 0))
            {
                string n = t.Name.ToLowerInvariant();
                int k = 0;
                while (k < n.Length && k < text.Length && n[k] == text[k]) k++;
                if (k > bestLength)
                {
                    best = t;
                    bestLength = k;
                }
            }
            return best;
        }

        private static DataTable Query(StoreTable table, List<OracleParameter> ps, HashSet<OracleParameter> done)
        {
            DataTable all = table == null ? new DataTable() : table.Data.Clone();
            if (table != null)
            {
                IEnumerable<DataRow> rows = table.Data.Rows.Cast<DataRow>();
                foreach (OracleParameter p in ps)
                {
                    string name = p.ParameterName ?? "";
                    if (p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.ReturnValue
                        || IsCursor(p) || !name.StartsWith("p_", StringComparison.OrdinalIgnoreCase)
                        || Special.Contains(name) || name.StartsWith("p_error", StringComparison.OrdinalIgnoreCase))
                        continue;
                    object value = Plain(p.Value);
                    string column = ColumnOf(name);
                    if (Str(value).Length == 0 || !all.Columns.Contains(column)) continue;
                    rows = rows.Where(r => Str(r[column]).Length == 0 || Same(r[column], value)).ToList();
                }
                foreach (DataRow r in rows) all.ImportRow(r);

                string condition = FilterOf(Regex.Replace(Str(Value(ps, "p_condition")).Trim(), @"^(and|where)\b", "", RegexOptions.IgnoreCase));
                string order = FilterOf(Regex.Replace(Str(Value(ps, "p_order_by")).Trim(), @"^order\s+by\s+", "", RegexOptions.IgnoreCase));
                all = Filtered(all, condition, "");
                all = Filtered(all, "", order);
            }

            int total = all.Rows.Count;
            OracleParameter count = Find(ps, "p_count");
            if (count != null && count.Direction != ParameterDirection.Input)
            {
                count.Value = AsType(total, count.OracleDbType);
                done.Add(count);
            }

            long from = Number(Value(ps, "p_from_rec_no")), to = Number(Value(ps, "p_to_rec_no"));
            if (from > 0 || to > 0)
            {
                DataTable page = all.Clone();
                for (long i = Math.Max(from, 1); i <= (to > 0 ? Math.Min(to, total) : total); i++)
                    page.ImportRow(all.Rows[(int)(i - 1)]);
                all = page;
            }
            all.AcceptChanges();
            return all;
        }

        // A copy whose columns are text, as the form structures type them (xs:string), rows or none, so
        // that a read merges into its structure; object columns don't travel through WCF's DataSet serializer.
        private static DataTable Typed(DataTable table)
        {
            DataTable typed = new DataTable(table.TableName);
            foreach (DataColumn c in table.Columns)
                typed.Columns.Add(c.ColumnName, typeof(string));
            foreach (DataRow r in table.Rows)
                typed.Rows.Add(table.Columns.Cast<DataColumn>().Select(c => r[c] is DBNull ? r[c] : Str(r[c])).ToArray());
            typed.AcceptChanges();
            return typed;
        }

        // An Oracle condition as the client builds it in DataTable filter syntax: table aliases
        // (ORD.BECUS_ID) and Upper()/Lower() dropped, as DataTable compares text ignoring case; != as <>;
        // the column of a LIKE read as text, as Oracle reads a number or date (the search window's LIKE on TOTAL_AMT).
        private static string FilterOf(string condition)
        {
            string literal = @"'(?:[^']|'')*'", last = null;
            while (last != condition)
            {
                last = condition;
                condition = Regex.Replace(condition, literal + @"|\b(?:upper|lower)\s*\(((?:" + literal + @"|[^()'])*)\)",
                    m => m.Groups[1].Success ? m.Groups[1].Value : m.Value, RegexOptions.IgnoreCase);
            }
            return Regex.Replace(condition, literal + @"|\b[A-Za-z_]\w*\.(?=[A-Za-z_])|\b(?!not\b)[A-Za-z_]\w*(?=\s+(?:not\s+)?like\b)|!=",
                m => m.Value.StartsWith("'") ? m.Value : m.Value == "!=" ? "<>" : m.Value.EndsWith(".") ? "" : "Convert(" + m.Value + ", 'System.String')", RegexOptions.IgnoreCase).Trim();
        }

        // The rows the filter keeps in the given order; a filter DataTable can't read raises an
        // Oracle error, as the database would; an order it can't read is ignored.
        private static DataTable Filtered(DataTable table, string condition, string order)
        {
            if (condition.Length == 0 && order.Length == 0) return table;
            try
            {
                return new DataView(table, condition, order, DataViewRowState.CurrentRows).ToTable();
            }
            catch (Exception exception)
            {
                if (condition.Length == 0) return table;
                throw new OracleException(exception is SyntaxErrorException ? 933 : 904, "ORA-" + (exception is SyntaxErrorException ? "00933" : "00904") + ": " + exception.Message);
            }
        }

        // Rows of a further cursor: those sharing a *_ID column with the first cursor's rows (the one
        // with the most distinct values in the first table), else those whose *_ID column (not in the
        // first table) holds an ID of the first cursor's rows; every row when no column links the two.
        private static DataTable Linked(StoreTable table, StoreTable firstTable, DataTable first, string keyColumn, string keyValue)
        {
            if (table == null) return new DataTable();
            DataTable result = table.Data.Copy();
            if (firstTable == null && keyValue.Length > 0 && Under(table, keyColumn))
                return Keep(result, keyColumn, keyValue);
            DataColumn shared = firstTable == null ? null : result.Columns.Cast<DataColumn>()
                .Where(c => c.ColumnName.EndsWith("_ID", StringComparison.OrdinalIgnoreCase) && first.Columns.Contains(c.ColumnName))
                .OrderByDescending(c => firstTable.Data.Rows.Cast<DataRow>().Select(r => Str(r[c.ColumnName])).Distinct().Count()).FirstOrDefault();
            if (shared != null)
            {
                HashSet<string> keep = new HashSet<string>(first.Rows.Cast<DataRow>().Select(r => Str(r[shared.ColumnName])));
                foreach (DataRow r in result.Rows.Cast<DataRow>().ToList())
                    if (!keep.Contains(Str(r[shared]))) result.Rows.Remove(r);
            }
            else if (firstTable != null && firstTable.Data.Columns.Contains("ID"))
            {
                HashSet<string> allIds = new HashSet<string>(firstTable.Data.Rows.Cast<DataRow>().Select(r => Str(r["ID"])));
                HashSet<string> keep = new HashSet<string>(first.Rows.Cast<DataRow>().Select(r => Str(r["ID"])));
                allIds.Remove("");
                DataColumn link = result.Columns.Cast<DataColumn>().FirstOrDefault(c =>
                    c.ColumnName.EndsWith("_ID", StringComparison.OrdinalIgnoreCase)
                    && !firstTable.Data.Columns.Contains(c.ColumnName)
                    && result.Rows.Cast<DataRow>().Any(r => allIds.Contains(Str(r[c]))));
                if (link != null)
                    foreach (DataRow r in result.Rows.Cast<DataRow>().ToList())
                        if (!keep.Contains(Str(r[link]))) result.Rows.Remove(r);
            }
            result.AcceptChanges();
            return result;
        }

        // The table with only the rows whose column holds the value.
        private static DataTable Keep(DataTable table, string column, string value)
        {
            foreach (DataRow r in table.Rows.Cast<DataRow>().ToList())
                if (Str(r[column]) != value) table.Rows.Remove(r);
            table.AcceptChanges();
            return table;
        }

        // Whether the table's rows are keyed under the record the key column names: a key of the table
        // other than its own (customer_item, keys BEI_ID, own ID: under the item; order_items under ORD_ID).
        private static bool Under(StoreTable table, string column)
        {
            return column.Length > 0 && table.Keys != null && table.Keys.Contains(column) && table.Own != column;
        }

        private static bool IsCursor(OracleParameter p)
        {
            return p.OracleDbType == OracleDbType.RefCursor && p.Direction != ParameterDirection.Input;
        }

        private static OracleParameter Find(List<OracleParameter> ps, string name)
        {
            return ps.FirstOrDefault(p => string.Equals(p.ParameterName, name, StringComparison.OrdinalIgnoreCase));
        }

        private static object Value(List<OracleParameter> ps, string name)
        {
            OracleParameter p = Find(ps, name);
            return p == null ? null : Plain(p.Value);
        }

        // p_be_id -> BE_ID, g_module_name -> MODULE_NAME
        private static string ColumnOf(string parameterName)
        {
            string n = parameterName.Trim().ToUpperInvariant();
            return n.StartsWith("P_") || n.StartsWith("G_") ? n.Substring(2) : n;
        }

        // The value as stored: .NET values as given, Oracle types as DateTime or string, null as DBNull.
        private static object Plain(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is OracleDate) return ((OracleDate)value).IsNull ? DBNull.Value : (object)((OracleDate)value).Value;
            if (value is OracleTimeStamp) return ((OracleTimeStamp)value).IsNull ? DBNull.Value : (object)((OracleTimeStamp)value).Value;
            if (value is OracleString) return DBNull.Value;
            return value;
        }

        private static string Str(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static long Number(object value)
        {
            decimal d;
            return decimal.TryParse(Str(value), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? (long)d : 0;
        }

        private static bool Same(object cell, object value)
        {
            if (cell is DBNull) return false;
            if (cell is DateTime && value is DateTime) return (DateTime)cell == (DateTime)value;
            string a = Str(cell), b = Str(value);
            decimal x, y;
            return a == b || (decimal.TryParse(a, NumberStyles.Any, CultureInfo.InvariantCulture, out x)
                              && decimal.TryParse(b, NumberStyles.Any, CultureInfo.InvariantCulture, out y) && x == y);
        }

        private static bool IsText(OracleDbType type)
        {
            return type == OracleDbType.Varchar2 || type == OracleDbType.NVarchar2 || type == OracleDbType.Char;
        }

        private static object AsType(long n, OracleDbType type)
        {
            switch (type)
            {
                case OracleDbType.Int16: return (short)n;
                case OracleDbType.Int32: return (int)n;
                case OracleDbType.Int64: return n;
                case OracleDbType.Double: return (double)n;
                default: return IsText(type) ? (object)n.ToString(CultureInfo.InvariantCulture) : (decimal)n;
            }
        }

        private static object NullOf(OracleDbType type)
        {
            return IsText(type) ? (object)OracleString.Null : DBNull.Value;
        }
    }
}
