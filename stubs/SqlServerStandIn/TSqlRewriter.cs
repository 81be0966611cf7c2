// SQL Server stand-in: rewrites the T-SQL that the project sends into SQLite's dialect.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

public static class TSqlRewriter
{
    enum T { Space, Comment, Str, Word, Quoted, Num, Param, Op, Open, Close, Comma, Dot, Semi }

    class Tok
    {
        public T Kind;
        public string Text;
        public Tok(T kind, string text) { Kind = kind; Text = text; }
        public bool Is(string word) { return (Kind == T.Word || Kind == T.Quoted) && Text.Equals(word, StringComparison.OrdinalIgnoreCase); }
    }

    public static string Rewrite(string sql)
    {
        List<Tok> toks = Tokenize(sql);
        SkipSetStatements(toks);
        DropDbo(toks);
        Functions(toks);
        Top(toks);
        Concatenation(toks);
        if (toks.Any(t => t.Is("CREATE")) && toks.Any(t => t.Is("TABLE"))) CreateTable(toks);
        var sb = new StringBuilder();
        foreach (Tok t in toks)
        {
            if (t.Kind == T.Quoted) sb.Append('"').Append(t.Text.Replace("\"", "\"\"")).Append('"');
            else if (t.Kind == T.Param) sb.Append(t.Text.ToLowerInvariant());
            else sb.Append(t.Text);
        }
        return sb.ToString();
    }

    static List<Tok> Tokenize(string s)
    {
        var list = new List<Tok>();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            int j = i + 1;
            if (char.IsWhiteSpace(c))
            {
                while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                list.Add(new Tok(T.Space, s.Substring(i, j - i)));
            }
            else if (c == '-' && j < s.Length && s[j] == '-')
            {
                while (j < s.Length && s[j] != '\n') j++;
                list.Add(new Tok(T.Comment, " "));
            }
            else if (c == '/' && j < s.Length && s[j] == '*')
            {
                int end = s.IndexOf("*/", j + 1, StringComparison.Ordinal);
                j = end < 0 ? s.Length : end + 2;
                list.Add(new Tok(T.Comment, " "));
            }
            else if (c == '\'' || ((c == 'N' || c == 'n') && j < s.Length && s[j] == '\''))
            {
                int start = c == '\'' ? i : j;
                j = start + 1;
                while (j < s.Length)
                {
                    if (s[j] == '\'' && j + 1 < s.Length && s[j + 1] == '\'') j += 2;
                    else if (s[j] == '\'') { j++; break; }
                    else j++;
                }
                list.Add(new Tok(T.Str, s.Substring(start, j - start)));
            }
            else if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder();
                while (j < s.Length)
                {
                    if (s[j] == close && j + 1 < s.Length && s[j + 1] == close) { sb.Append(close); j += 2; }
                    else if (s[j] == close) { j++; break; }
                    else sb.Append(s[j++]);
                }
                list.Add(new Tok(T.Quoted, sb.ToString()));
            }
            else if (c == '@')
            {
                while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '@' || s[j] == '#')) j++;
                list.Add(new Tok(T.Param, s.Substring(i, j - i)));
            }
            else if (char.IsDigit(c))
            {
                while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '.')) j++;
                list.Add(new Tok(T.Num, s.Substring(i, j - i)));
            }
            else if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '#' || s[j] == '$')) j++;
                list.Add(new Tok(T.Word, s.Substring(i, j - i)));
            }
            else if (c == '(') list.Add(new Tok(T.Open, "("));
            else if (c == ')') list.Add(new Tok(T.Close, ")"));
            else if (c == ',') list.Add(new Tok(T.Comma, ","));
            else if (c == '.') list.Add(new Tok(T.Dot, "."));
            else if (c == ';') list.Add(new Tok(T.Semi, ";"));
            else
            {
                if (j < s.Length && "<>!=|".IndexOf(c) >= 0 && "=>|".IndexOf(s[j]) >= 0) j++;
                list.Add(new Tok(T.Op, s.Substring(i, j - i)));
            }
            i = j;
        }
        return list;
    }

    static int Next(List<Tok> toks, int i)
    {
        i++;
        while (i < toks.Count && (toks[i].Kind == T.Space || toks[i].Kind == T.Comment)) i++;
        return i;
    }

    static int Prev(List<Tok> toks, int i)
    {
        i--;
        while (i >= 0 && (toks[i].Kind == T.Space || toks[i].Kind == T.Comment)) i--;
        return i;
    }

    static int Match(List<Tok> toks, int open)
    {
        int depth = 0;
        for (int i = open; i < toks.Count; i++)
        {
            if (toks[i].Kind == T.Open) depth++;
            else if (toks[i].Kind == T.Close && --depth == 0) return i;
        }
        return toks.Count - 1;
    }

    static bool StatementStart(List<Tok> toks, int i)
    {
        int p = Prev(toks, i);
        return p < 0 || toks[p].Kind == T.Semi;
    }

    // SET NOCOUNT, SET IDENTITY_INSERT and the like have no SQLite meaning
    static void SkipSetStatements(List<Tok> toks)
    {
        for (int i = 0; i < toks.Count; i++)
        {
            // Every SET at the start of a statement is removed up to the next semicolon or line
            // break, so SET NOCOUNT has no effect and a SET @variable assignment is dropped too,
            // which SQL Server would carry out.
            if (!toks[i].Is("SET") || !StatementStart(toks, i)) continue;
            int j = i;
            while (j < toks.Count && toks[j].Kind != T.Semi && !(j > i && toks[j].Kind == T.Space && toks[j].Text.Contains('\n'))) j++;
            toks.RemoveRange(i, j - i);
        }
    }

    static void DropDbo(List<Tok> toks)
    {
        for (int i = 0; i < toks.Count - 1; i++)
            if (toks[i].Is("dbo") && toks[i + 1].Kind == T.Dot) toks.RemoveRange(i, 2);
    }

    static void Functions(List<Tok> toks)
    {
        for (int i = 0; i < toks.Count; i++)
        {
            if (toks[i].Kind != T.Word) continue;
            int open = Next(toks, i);
            bool call = open < toks.Count && toks[open].Kind == T.Open;
            if (!call) continue;
            string name = toks[i].Text.ToUpperInvariant();
            // SQLite's length counts trailing spaces, where SQL Server's LEN ignores them.
            if (name == "ISNULL") toks[i].Text = "IFNULL";
            else if (name == "LEN") toks[i].Text = "length";
            else if (name == "GETDATE")
            {
                toks.RemoveRange(i, Match(toks, open) - i + 1);
                toks.Insert(i, new Tok(T.Word, "datetime('now','localtime')"));
            }
            else if (name == "CAST")
            {
                int close = Match(toks, open);
                int depth = 0, asAt = -1;
                for (int k = open + 1; k < close; k++)
                {
                    if (toks[k].Kind == T.Open) depth++;
                    else if (toks[k].Kind == T.Close) depth--;
                    else if (depth == 0 && toks[k].Is("AS")) asAt = k;
                }
                if (asAt < 0) continue;
                // Target types collapse to INTEGER, REAL or TEXT, so a cast to decimal yields a
                // floating-point value and a length such as varchar(10) does not shorten the text,
                // unlike SQL Server.
                string type = SqliteType(string.Concat(toks.Skip(asAt + 1).Take(close - asAt - 1).Select(t => t.Text)));
                toks.RemoveRange(asAt + 1, close - asAt - 1);
                toks.Insert(asAt + 1, new Tok(T.Word, " " + type));
            }
            else if (name == "CONVERT")
            {
                int close = Match(toks, open);
                int depth = 0;
                var commas = new List<int>();
                for (int k = open + 1; k < close; k++)
                {
                    if (toks[k].Kind == T.Open) depth++;
                    else if (toks[k].Kind == T.Close) depth--;
                    else if (depth == 0 && toks[k].Kind == T.Comma) commas.Add(k);
                }
                if (commas.Count == 0) continue;
                string type = string.Concat(toks.Skip(open + 1).Take(commas[0] - open - 1).Select(t => t.Text)).Trim().ToLowerInvariant();
                // A third CONVERT argument, the style, is dropped, so SQL Server's style formats
                // are not applied.
                int end = commas.Count > 1 ? commas[1] : close;
                var expr = toks.Skip(commas[0] + 1).Take(end - commas[0] - 1).ToList();
                var repl = new List<Tok>();
                if (type == "date" || type == "datetime" || type == "datetime2")
                {
                    repl.Add(new Tok(T.Word, type == "date" ? "date" : "datetime"));
                    repl.Add(new Tok(T.Open, "("));
                    repl.AddRange(expr);
                    repl.Add(new Tok(T.Close, ")"));
                }
                else
                {
                    repl.Add(new Tok(T.Word, "CAST"));
                    repl.Add(new Tok(T.Open, "("));
                    repl.AddRange(expr);
                    repl.Add(new Tok(T.Word, " AS " + SqliteType(type)));
                    repl.Add(new Tok(T.Close, ")"));
                }
                toks.RemoveRange(i, close - i + 1);
                toks.InsertRange(i, repl);
            }
        }
    }

    static string SqliteType(string tsql)
    {
        string t = tsql.Trim().ToLowerInvariant();
        if (t.StartsWith("int") || t.StartsWith("bigint") || t.StartsWith("smallint") || t.StartsWith("tinyint") || t.StartsWith("bit")) return "INTEGER";
        if (t.StartsWith("decimal") || t.StartsWith("numeric") || t.StartsWith("money") || t.StartsWith("float") || t.StartsWith("real")) return "REAL";
        return "TEXT";
    }

    // TOP (n) / TOP n becomes LIMIT n at the end of its SELECT
    static void Top(List<Tok> toks)
    {
        for (int i = 0; i < toks.Count; i++)
        {
            if (!toks[i].Is("TOP")) continue;
            int p = Prev(toks, i);
            if (p < 0 || !(toks[p].Is("SELECT") || toks[p].Is("DISTINCT") || toks[p].Is("ALL"))) continue;
            int n = Next(toks, i);
            int last;
            string count;
            if (toks[n].Kind == T.Open)
            {
                last = Match(toks, n);
                count = string.Concat(toks.Skip(n + 1).Take(last - n - 1).Select(t => t.Text)).Trim();
            }
            else { last = n; count = toks[n].Text; }
            toks.RemoveRange(i, last - i + 1);
            int depth = 0, k = i;
            for (; k < toks.Count; k++)
            {
                if (toks[k].Kind == T.Open) depth++;
                else if (toks[k].Kind == T.Close && --depth < 0) break;
                else if (depth == 0 && (toks[k].Kind == T.Semi || toks[k].Is("UNION") || toks[k].Is("EXCEPT") || toks[k].Is("INTERSECT"))) break;
            }
            toks.Insert(k, new Tok(T.Word, " LIMIT " + count + " "));
        }
    }

    // + beside a string literal joins strings
    static void Concatenation(List<Tok> toks)
    {
        for (int i = 0; i < toks.Count; i++)
        {
            if (toks[i].Kind != T.Op || toks[i].Text != "+") continue;
            int p = Prev(toks, i), n = Next(toks, i);
            // Only a + next to a string literal becomes ||; adding two string columns with + stays
            // numeric addition in SQLite, where SQL Server would join them.
            if ((p >= 0 && toks[p].Kind == T.Str) || (n < toks.Count && toks[n].Kind == T.Str)) toks[i].Text = "||";
        }
    }

    // IDENTITY columns, (max) lengths, case-insensitive text columns, IF NOT EXISTS
    static void CreateTable(List<Tok> toks)
    {
        for (int i = 0; i < toks.Count; i++)
        {
            if (toks[i].Is("TABLE") && i > 1 && toks[Prev(toks, i)].Is("CREATE"))
            {
                int n = Next(toks, i);
                // Every CREATE TABLE gets IF NOT EXISTS, so creating a table that already exists
                // succeeds silently, where SQL Server raises an error.
                if (n < toks.Count && !toks[n].Is("IF")) toks.Insert(i + 1, new Tok(T.Word, " IF NOT EXISTS"));
            }
            else if (toks[i].Is("max") && toks[Prev(toks, i)].Kind == T.Open)
            {
                int open = Prev(toks, i), close = Next(toks, i);
                toks.RemoveRange(open, close - open + 1);
                i = open - 1;
            }
            else if (toks[i].Is("IDENTITY"))
            {
                int end = i;
                int n = Next(toks, i);
                if (n < toks.Count && toks[n].Kind == T.Open) end = Match(toks, n);
                int type = Prev(toks, i);
                toks[type].Text = "INTEGER";
                toks.RemoveRange(i, end - i + 1);
                int k = i, depth = 0;
                bool primary = false;
                for (; k < toks.Count; k++)
                {
                    if (toks[k].Kind == T.Open) depth++;
                    else if (toks[k].Kind == T.Close && --depth < 0) break;
                    else if (depth == 0 && toks[k].Kind == T.Comma) break;
                    else if (toks[k].Is("KEY")) { toks[k].Text = "KEY AUTOINCREMENT"; primary = true; }
                }
                if (!primary) toks.Insert(i, new Tok(T.Word, "PRIMARY KEY AUTOINCREMENT"));
            }
            else if (toks[i].Kind == T.Word && (toks[i].Is("nvarchar") || toks[i].Is("varchar") || toks[i].Is("nchar") || toks[i].Is("char") || toks[i].Is("ntext") || toks[i].Is("text")))
            {
                int p = Prev(toks, i);
                if (p < 0 || toks[p].Kind == T.Open || toks[p].Is("AS")) continue;
                int n = Next(toks, i);
                int at = n < toks.Count && toks[n].Kind == T.Open ? Match(toks, n) : i;
                // SQLite's NOCASE folds only ASCII letters, so comparisons of accented or other
                // non-ASCII text stay case-sensitive, unlike SQL Server's case-insensitive
                // collations.
                toks.Insert(at + 1, new Tok(T.Word, " COLLATE NOCASE"));
            }
        }
    }
}
