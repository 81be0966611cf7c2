// SQL Server stand-in: runs rewritten SQL on the SQLite file, and journals stored procedure calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

public enum Kind { Int, BigInt, Bit, Decimal, Float, DateTime, NVarChar, VarBinary }

public class ResultSet
{
    public List<string> Names = new List<string>();
    public List<Kind> Kinds = new List<Kind>();
    public List<int> Scales = new List<int>();
    public List<bool> Max = new List<bool>();
    public List<object[]> Rows = new List<object[]>();
}

public class ExecResult
{
    public List<ResultSet> Sets = new List<ResultSet>();
    public int RecordsAffected = -1;
}

public class Engine
{
    readonly SqliteConnection db;
    readonly object gate = new object();

    public Engine(string path)
    {
        db = new SqliteConnection("Data Source=" + path);
        db.Open();
        using (var cmd = db.CreateCommand())
        {
            cmd.CommandText = "PRAGMA journal_mode=WAL;";
            cmd.ExecuteNonQuery();
        }
    }

    public void RunScript(string text)
    {
        foreach (string part in Regex.Split(text, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            if (part.Trim().Length > 0) ExecuteBatch(part, new List<TdsParam>());
    }

    public static string ProcName(string name)
    {
        string[] parts = name.Split('.');
        return parts[parts.Length - 1].Trim('[', ']');
    }

    public ExecResult ExecuteBatch(string sql, List<TdsParam> ps)
    {
        string text = TSqlRewriter.Rewrite(sql);
        var result = new ExecResult();
        if (text.Trim().Trim(';').Trim().Length == 0) return result;
        // Every batch and procedure call from every connection takes this one lock, so work runs
        // one at a time, while SQL Server runs sessions concurrently.
        lock (gate)
        {
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = text;
                foreach (TdsParam p in ps)
                {
                    string name = p.Name.ToLowerInvariant();
                    if (text.IndexOf(name, StringComparison.Ordinal) >= 0 && !cmd.Parameters.Contains(name))
                        cmd.Parameters.AddWithValue(name, p.Value ?? DBNull.Value);
                }
                using (var reader = cmd.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount > 0) result.Sets.Add(Read(reader));
                    } while (reader.NextResult());
                    result.RecordsAffected = reader.RecordsAffected;
                }
            }
        }
        return result;
    }

    // a named procedure: append its parameters to its journal table, answer all its rows
    public ExecResult CallProcedure(string name, List<TdsParam> ps, out long id)
    {
        // Any name is accepted and gets its table on the first call, where SQL Server rejects a
        // call to a procedure that does not exist instead of recording it.
        string table = "\"#" + name.Replace("\"", "") + "\"";
        lock (gate)
        {
            Run("CREATE TABLE IF NOT EXISTS " + table + " (\"#id\" INTEGER PRIMARY KEY AUTOINCREMENT)");
            var have = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "PRAGMA table_info(" + table + ")";
                using (var r = cmd.ExecuteReader()) while (r.Read()) have.Add(r.GetString(1));
            }
            var cols = new List<string>();
            using (var insert = db.CreateCommand())
            {
                for (int i = 0; i < ps.Count; i++)
                {
                    string col = ps[i].Name.TrimStart('@');
                    if (col.Length == 0 || cols.Contains(col, StringComparer.OrdinalIgnoreCase)) continue;
                    if (have.Add(col)) Run("ALTER TABLE " + table + " ADD COLUMN \"" + col.Replace("\"", "") + "\" " + ps[i].DeclType);
                    cols.Add(col);
                    insert.Parameters.AddWithValue("@p" + i, ps[i].Value ?? DBNull.Value);
                }
                insert.CommandText = cols.Count == 0 ? "INSERT INTO " + table + " DEFAULT VALUES"
                    : "INSERT INTO " + table + " (" + string.Join(", ", cols.Select(c => "\"" + c.Replace("\"", "") + "\"")) + ") VALUES ("
                      + string.Join(", ", insert.Parameters.Cast<SqliteParameter>().Select(p => p.ParameterName)) + ")";
                insert.ExecuteNonQuery();
            }
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "SELECT last_insert_rowid()";
                id = (long)cmd.ExecuteScalar();
            }
            var result = new ExecResult();
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "SELECT * FROM " + table + " ORDER BY \"#id\"";
                using (var r = cmd.ExecuteReader()) result.Sets.Add(Read(r));
            }
            return result;
        }
    }

    void Run(string sql)
    {
        using (var cmd = db.CreateCommand())
        {
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }
    }

    ResultSet Read(SqliteDataReader reader)
    {
        var set = new ResultSet();
        var declared = new List<string>();
        System.Data.DataTable schema = reader.GetSchemaTable();
        for (int i = 0; i < reader.FieldCount; i++)
        {
            string table = schema.Rows[i]["BaseTableName"] as string, column = schema.Rows[i]["BaseColumnName"] as string;
            declared.Add(string.IsNullOrEmpty(table) || string.IsNullOrEmpty(column) ? null : DeclaredType(table, column));
        }
        var raw = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            for (int i = 0; i < row.Length; i++) row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
            raw.Add(row);
        }
        for (int i = 0; i < reader.FieldCount; i++)
        {
            set.Names.Add(reader.GetName(i));
            int scale;
            Kind kind = KindOf(declared[i], raw.Select(r => r[i]), out scale);
            set.Kinds.Add(kind);
            set.Scales.Add(scale);
        }
        foreach (object[] row in raw)
            for (int i = 0; i < row.Length; i++) row[i] = Convert(set.Kinds[i], row[i]);
        for (int i = 0; i < set.Kinds.Count; i++)
            set.Max.Add(raw.Any(r => r[i] is string s && s.Length > 4000 || r[i] is byte[] b && b.Length > 8000));
        set.Rows = raw;
        return set;
    }

    // the whole declared type of a table's column, e.g. decimal(18,2)
    string DeclaredType(string table, string column)
    {
        using (var cmd = db.CreateCommand())
        {
            cmd.CommandText = "SELECT type FROM pragma_table_info(@t) WHERE name = @c COLLATE NOCASE";
            cmd.Parameters.AddWithValue("@t", table);
            cmd.Parameters.AddWithValue("@c", column);
            return cmd.ExecuteScalar() as string;
        }
    }

    // the declared type of the column, or else the values of an expression column
    static Kind KindOf(string declared, IEnumerable<object> values, out int scale)
    {
        scale = 0;
        string t = (declared ?? "").ToLowerInvariant();
        Match m = Regex.Match(t, @"^\s*(\w+)\s*(?:\(\s*\d+\s*(?:,\s*(\d+)\s*)?\))?");
        string name = m.Success ? m.Groups[1].Value : "";
        switch (name)
        {
            case "int": case "integer": case "smallint": case "tinyint": return Kind.Int;
            case "bigint": return Kind.BigInt;
            case "bit": return Kind.Bit;
            case "decimal": case "numeric": scale = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0; return Kind.Decimal;
            case "money": case "smallmoney": scale = 4; return Kind.Decimal;
            case "float": case "real": case "double": return Kind.Float;
            case "date": case "datetime": case "datetime2": case "smalldatetime": return Kind.DateTime;
            case "varbinary": case "binary": case "image": case "blob": return Kind.VarBinary;
            case "": break;
            default: return Kind.NVarChar;
        }
        var present = values.Where(v => v != null).ToList();
        if (present.Count == 0) return Kind.NVarChar;
        // Expression columns with no declared type are typed from their values, so the same
        // expression can come back as int in one result and bigint in another; SQL Server types an
        // expression from its operands.
        if (present.All(v => v is long)) return present.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? Kind.Int : Kind.BigInt;
        if (present.All(v => v is long || v is double)) return Kind.Float;
        if (present.All(v => v is byte[])) return Kind.VarBinary;
        return Kind.NVarChar;
    }

    static object Convert(Kind kind, object v)
    {
        if (v == null) return null;
        var inv = CultureInfo.InvariantCulture;
        // A value that fails to convert to its column's kind is sent as NULL instead of raising an
        // error.
        try
        {
            switch (kind)
            {
                case Kind.Int: return v is string si ? (object)(int)decimal.Parse(si, inv) : System.Convert.ToInt32(v, inv);
                case Kind.BigInt: return v is string sl ? (object)(long)decimal.Parse(sl, inv) : System.Convert.ToInt64(v, inv);
                case Kind.Bit: return v is string sb ? sb == "1" || sb.Equals("true", StringComparison.OrdinalIgnoreCase) : System.Convert.ToInt64(v, inv) != 0;
                case Kind.Decimal: return v is string sd ? decimal.Parse(sd, NumberStyles.Float, inv) : System.Convert.ToDecimal(v, inv);
                case Kind.Float: return v is string sf ? double.Parse(sf, inv) : System.Convert.ToDouble(v, inv);
                case Kind.DateTime: return DateTime.Parse((string)v, inv);
                case Kind.VarBinary: return v is byte[] ? v : System.Text.Encoding.UTF8.GetBytes(v.ToString());
                default: return v is byte[] b ? System.Convert.ToBase64String(b) : v is double d ? d.ToString("R", inv) : System.Convert.ToString(v, inv);
            }
        }
        catch (FormatException) { return null; }
        catch (InvalidCastException) { return null; }
        catch (OverflowException) { return null; }
    }
}
