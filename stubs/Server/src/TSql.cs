// Part of the stand-in application server (see stubs/Server/README.md).
// Maps the T-SQL text the client sends to SQLite. The text is cut into tokens (so string
// literals are never touched), split into statements, and each rule below rewrites tokens:
//   N'..'                       -> '..'
//   KF100.dbo.T, dbo.T, [dbo].T -> T   (so platform.T, [platform].T)
//   schema.table.column         -> table.column
//   col < 'Saturday, 01 March 2025' (<=, >, >=; a date in any form, '2025-03-01' too)
//                               -> col < tsql_datetext(col, '...')   (as a date when col holds dates)
//   col between convert(datetime, x) or to_date(x, mask) and ... (<, <=, >, >= likewise)
//                               -> tsql_datetext(convert(datetime, x), col) between ...   (col's local date text as a date)
//   with(nolock), (nolock) ...  -> removed (table hints)
//   select [distinct] top N ... -> select [distinct] ... limit N   (at the end of that select)
//   select a = expr, ...        -> select expr as a, ...
//   isnull(a,b), nvl(a,b)      -> ifnull(a,b)
//   isnull(x) (MySQL's)         -> (x) is null
//   convert(type, x[, style])   -> tsql_convert('type', x[, style])   (see SqlFunctions)
//   cast(x as type)             -> tsql_convert('type', x)
//   datediff(day, a, b) ...     -> datediff('day', a, b)   (dateadd, datepart likewise)
//   x + 'str', 'str' + x        -> x || 'str', 'str' || x
//   (a + b.c + 'x') [not] like ... -> (concat(a, b.c, 'x')) like ...   (names joined as like's operand: text, NULL as '')
//   delete T where ...          -> delete from T where ...
//   update a set a.x = e from T a join ... [where ...] -> update T set x = q.c0 from (select a.rowid as rid_,
//                                  e as c0 from T a join ... [where ...]) as q where T.rowid = q.rid_
//   update T set T.x = e ...    -> update T set x = e ...
//   from f(args), join f(args)  -> from f, join f   (a table function: the view of its name in db/)
//   order by name               -> order by t.name   (when the select list holds t.name: SQL Server's choice)
//   statements one after another without ';' are split where a new insert/update/delete/
//   select/exec begins, as SQL Server reads them.
//   exec[ute] [dbo.]proc a, @p = b -> a procedure call (Database runs it from standin_procedure);
//   exec ('select ...' + @a)    -> select 'select ...' || @a, whose text Database runs as a batch
//   a batch that begins with a procedure name and no exec calls it the same way
//   declare @a int [= x], select @a = x [from ...], set @a = x -> variables the later statements of
//   the batch get as parameters
// getdate(), len, year, month, day, space, str, concat, Oracle's to_date(text, mask), to_char(value[, mask]) and sysdate()
// (which some report and finance screens send) and MySQL's date_format(date, mask) are SQLite functions added in SqlFunctions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace GalteZo.StandInServer
{
	/// <summary>One statement of a batch, ready for SQLite, or a procedure call.</summary>
	public sealed class SqlStatement
	{
		public string Sql;
		public string Procedure;
		public List<KeyValuePair<string, object>> Arguments = new List<KeyValuePair<string, object>>();
		/// <summary>Variables a declare statement makes (null: not a declare).</summary>
		public List<string> Declares;
		/// <summary>Variables that take the values of the last row of Sql (select @a = x ..., set @a = x).</summary>
		public List<string> Assigns;
		/// <summary>exec (text): Sql selects the text of a batch to run (T-SQL's dynamic SQL).</summary>
		public bool Dynamic;
		public bool IsProcedure { get { return Procedure != null; } }
		public override string ToString() { return Procedure != null ? "exec " + Procedure : Sql; }
	}

	public static class TSql
	{
		enum K { Word, Quoted, Str, Num, Sym, LP, RP, Comma, Semi, Dot }

		sealed class Tok
		{
			public K Kind; public string Text; public string Pre = "";
			public Tok(K k, string t, string pre) { Kind = k; Text = t; Pre = pre; }
			public bool Is(string word) { return Kind == K.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
		}

		static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{ "nolock", "rowlock", "updlock", "readpast", "holdlock", "tablock", "tablockx", "xlock", "readuncommitted", "readcommitted", "paglock", "nowait" };
		static readonly HashSet<string> StatementStart = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{ "insert", "update", "delete", "select", "exec", "execute", "create", "drop", "alter", "declare", "set" };
		/// <summary>Words that begin a statement; any other word that begins a batch names a procedure (T-SQL's exec-less call).</summary>
		static readonly HashSet<string> Keywords = new HashSet<string>(StatementStart, StringComparer.OrdinalIgnoreCase)
		{ "with", "if", "while", "begin", "end", "truncate", "merge", "replace", "pragma", "values", "commit", "rollback", "print", "return", "use", "go", "explain", "vacuum", "analyze", "attach", "detach", "reindex", "savepoint", "release" };
		static readonly HashSet<string> DateFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{ "datediff", "dateadd", "datepart" };

		/// <summary>Translates a T-SQL batch into SQLite statements.</summary>
		public static List<SqlStatement> Translate(string tsql)
		{
			var result = new List<SqlStatement>();
			foreach (var stmt in Split(Tokenize(tsql ?? "")))
			{
				if (stmt.Count == 0) continue;
				if (result.Count == 0 && stmt[0].Kind == K.Word && !stmt[0].Text.StartsWith("@") && !Keywords.Contains(stmt[0].Text)) stmt.Insert(0, new Tok(K.Word, "exec", ""));
				// exec (text): dynamic SQL, the text selected, then run as a batch
				bool dynamic = (stmt[0].Is("exec") || stmt[0].Is("execute")) && stmt.Count > 2 && stmt[1].Kind == K.LP && stmt[stmt.Count - 1].Kind == K.RP;
				if (dynamic) { stmt[0].Text = "select"; stmt.RemoveAt(stmt.Count - 1); stmt.RemoveAt(1); }
				if (stmt[0].Is("exec") || stmt[0].Is("execute")) { result.Add(Procedure(stmt)); continue; }
				var st = new SqlStatement { Dynamic = dynamic };
				if (stmt[0].Is("declare") && !Declare(stmt, st)) { result.Add(st); continue; }
				if (stmt[0].Is("set") && stmt.Count > 1 && stmt[1].Text.StartsWith("@")) stmt[0].Text = "select";
				Assignments(stmt, st);
				RemovePrefixes(stmt);
				RemoveHints(stmt);
				DateTexts(stmt);
				if (stmt[0].Is("delete") && stmt.Count > 1 && !stmt[1].Is("from")) stmt.Insert(1, new Tok(K.Word, "from", " "));
				UpdateFrom(stmt);
				Functions(stmt);
				SelectAliases(stmt);
				OrderByColumns(stmt);
				Top(stmt);
				Concatenation(stmt);
				st.Sql = Emit(stmt);
				result.Add(st);
			}
			return result;
		}

		// ---- tokens -------------------------------------------------------------------------
		static List<Tok> Tokenize(string s)
		{
			var list = new List<Tok>();
			var pre = new StringBuilder();
			int i = 0, n = s.Length;
			while (i < n)
			{
				char c = s[i];
				if (char.IsWhiteSpace(c)) { pre.Append(c); i++; continue; }
				if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; pre.Append(' '); continue; }
				if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; pre.Append(' '); continue; }
				int start = i;
				K kind;
				if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; start = i; c = '\''; }
				if (c == '\'')
				{
					i++;
					while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { i += 2; continue; } break; } i++; }
					i = Math.Min(i + 1, n); kind = K.Str;
				}
				else if (c == '[') { int e = s.IndexOf(']', i); i = e < 0 ? n : e + 1; kind = K.Quoted; }
				else if (c == '"') { int e = s.IndexOf('"', i + 1); i = e < 0 ? n : e + 1; kind = K.Quoted; }
				else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
				{
					while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
					if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
					kind = K.Num;
				}
				else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
				{
					while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
					kind = K.Word;
				}
				else if (c == '(') { i++; kind = K.LP; }
				else if (c == ')') { i++; kind = K.RP; }
				else if (c == ',') { i++; kind = K.Comma; }
				else if (c == ';') { i++; kind = K.Semi; }
				else if (c == '.') { i++; kind = K.Dot; }
				else
				{
					i++;
					if (i < n && "<>=!|".IndexOf(c) >= 0 && "<>=|".IndexOf(s[i]) >= 0) i++;
					kind = K.Sym;
				}
				list.Add(new Tok(kind, s.Substring(start, i - start), pre.ToString()));
				pre.Clear();
			}
			return list;
		}

		static string Emit(List<Tok> toks)
		{
			var sb = new StringBuilder();
			foreach (var t in toks) { sb.Append(t.Pre.Length == 0 && sb.Length > 0 && NeedsSpace(sb[sb.Length - 1], t.Text[0]) ? " " : t.Pre); sb.Append(t.Text); }
			return sb.ToString().Trim();
		}

		static bool NeedsSpace(char a, char b) { return (char.IsLetterOrDigit(a) || a == '_' || a == '\'') && (char.IsLetterOrDigit(b) || b == '_' || b == '\''); }

		// ---- statements ---------------------------------------------------------------------
		static List<List<Tok>> Split(List<Tok> toks)
		{
			var all = new List<List<Tok>>();
			var cur = new List<Tok>();
			int depth = 0;
			bool insertOpen = false;   // insert ... whose rows may still come from a select
			foreach (var t in toks)
			{
				if (t.Kind == K.LP) depth++;
				else if (t.Kind == K.RP) depth--;
				if (depth == 0 && t.Kind == K.Semi) { all.Add(cur); cur = new List<Tok>(); insertOpen = false; continue; }
				if (depth == 0 && t.Kind == K.Word && cur.Count > 0 && StatementStart.Contains(t.Text) && StartsStatement(cur, t, insertOpen))
				{
					all.Add(cur); cur = new List<Tok>(); insertOpen = false;
				}
				if (cur.Count == 0 && t.Is("insert")) insertOpen = true;
				if (t.Is("values") || (insertOpen && t.Is("select") && cur.Count > 0)) insertOpen = false;
				cur.Add(t);
			}
			all.Add(cur);
			return all;
		}

		static bool StartsStatement(List<Tok> cur, Tok t, bool insertOpen)
		{
			var prev = cur[cur.Count - 1];
			if (prev.Kind == K.LP || prev.Is("union") || prev.Is("all") || prev.Is("except") || prev.Is("intersect")
				|| prev.Is("as") || prev.Is("on") || prev.Is("for") || prev.Is("exists") || prev.Is("in") || prev.Is("then") || prev.Is("else"))
				return false;
			if (t.Is("set")) return !cur[0].Is("update");
			return !(t.Is("select") && insertOpen);
		}

		// ---- rules ----------------------------------------------------------------------------
		// dbo, and the platform schema of the approval tables (Common.Client Approval: [platform].gs_approved_bills)
		static bool IsDbo(Tok t) { return (t.Kind == K.Word && (t.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) || t.Text.Equals("platform", StringComparison.OrdinalIgnoreCase)))
			|| (t.Kind == K.Quoted && (t.Text.Equals("[dbo]", StringComparison.OrdinalIgnoreCase) || t.Text.Equals("[platform]", StringComparison.OrdinalIgnoreCase))); }

		static void RemovePrefixes(List<Tok> s)
		{
			for (int i = 0; i + 1 < s.Count; i++)
			{
				bool startsName = i == 0 || s[i - 1].Kind != K.Dot;
				if (!startsName) continue;
				// db.dbo.name or db..name
				if (i + 3 < s.Count && (s[i].Kind == K.Word || s[i].Kind == K.Quoted) && s[i + 1].Kind == K.Dot
					&& (IsDbo(s[i + 2]) && s[i + 3].Kind == K.Dot || s[i + 2].Kind == K.Dot))
				{
					string pre = s[i].Pre;
					s.RemoveRange(i, IsDbo(s[i + 2]) ? 4 : 3);
					s[i].Pre = pre;
					continue;
				}
				if (IsDbo(s[i]) && s[i + 1].Kind == K.Dot && i + 2 < s.Count)
				{
					string pre = s[i].Pre;
					s.RemoveRange(i, 2);
					s[i].Pre = pre;
				}
				// schema.table.column -> table.column (SQLite has no schemas)
				else if (i + 4 < s.Count && s[i].Kind == K.Word && s[i + 1].Kind == K.Dot && s[i + 2].Kind == K.Word && s[i + 3].Kind == K.Dot
					&& s[i + 4].Kind == K.Word && (i + 5 == s.Count || s[i + 5].Kind != K.Dot))
				{
					string pre = s[i].Pre;
					s.RemoveRange(i, 2);
					s[i].Pre = pre;
				}
			}
		}

		/// <summary>
		/// col &lt; 'text' (&lt;=, &gt;, &gt;=) where the text is a date (a date box's long or local text, or
		/// 'yyyy-MM-dd' against a col holding the time too): SQL Server compares it as a date when col
		/// holds dates, so the text becomes tsql_datetext(col, 'text') (see SqlFunctions). Likewise
		/// col between convert(datetime, ...) or Oracle's to_date(...) (or &lt; ... either), where col holds a date
		/// box's local text or a day without its time: col becomes tsql_datetext(convert(datetime, ...), col).
		/// </summary>
		static void DateTexts(List<Tok> s)
		{
			DateTime d;
			for (int i = 2; i < s.Count; i++)
			{
				if ((s[i - 1].Is("between") || s[i - 1].Kind == K.Sym && new[] { "<", "<=", ">", ">=" }.Contains(s[i - 1].Text)) && i + 2 < s.Count
					&& s[i + 1].Kind == K.LP && (s[i].Is("convert") && s[i + 2].Is("datetime") || s[i].Is("to_date")) && Close(s, i + 1) < s.Count && s[i - 2].Kind == K.Word && !s[i - 2].Is("end") && !s[i - 2].Is("not"))
				{
					int c = i - 2;
					while (c >= 2 && s[c - 1].Kind == K.Dot && s[c - 2].Kind == K.Word) c -= 2;
					var col = new List<Tok> { new Tok(K.Word, "tsql_datetext", s[c].Pre), new Tok(K.LP, "(", "") };
					col.AddRange(s.GetRange(i, Close(s, i + 1) + 1 - i).Select(t => new Tok(t.Kind, t.Text, t.Pre)));
					col.Add(new Tok(K.Comma, ",", ""));
					col.AddRange(s.GetRange(c, i - 1 - c).Select(t => new Tok(t.Kind, t.Text, t == s[c] ? " " : "")));
					col.Add(new Tok(K.RP, ")", ""));
					s.RemoveRange(c, i - 1 - c);
					s.InsertRange(c, col);
					i += col.Count - (i - 1 - c);
					continue;
				}
				if (s[i].Kind != K.Str || s[i - 1].Kind != K.Sym || !new[] { "<", "<=", ">", ">=" }.Contains(s[i - 1].Text)
					|| s[i - 2].Kind != K.Word || s[i - 2].Is("end") || !SqlFunctions.TryDateText(Unquote(s[i].Text), out d)) continue;
				int a = i - 2;
				while (a >= 2 && s[a - 1].Kind == K.Dot && s[a - 2].Kind == K.Word) a -= 2;
				var call = new List<Tok> { new Tok(K.Word, "tsql_datetext", s[i].Pre), new Tok(K.LP, "(", "") };
				call.AddRange(s.GetRange(a, i - 1 - a).Select(t => new Tok(t.Kind, t.Text, "")));
				call.Add(new Tok(K.Comma, ",", ""));
				call.Add(new Tok(K.Str, s[i].Text, " "));
				call.Add(new Tok(K.RP, ")", ""));
				s.RemoveAt(i);
				s.InsertRange(i, call);
				i += call.Count - 1;
			}
		}

		static void RemoveHints(List<Tok> s)
		{
			for (int i = 0; i < s.Count; i++)
			{
				if (s[i].Kind != K.LP) continue;
				int j = i + 1;
				bool ok = false;
				while (j < s.Count && s[j].Kind == K.Word && Hints.Contains(s[j].Text))
				{
					j++; ok = true;
					if (j < s.Count && s[j].Kind == K.Comma) j++;
				}
				if (!ok || j >= s.Count || s[j].Kind != K.RP) continue;
				int from = i > 0 && s[i - 1].Is("with") ? i - 1 : i;
				s.RemoveRange(from, j - from + 1);
				i = from - 1;
			}
		}

		/// <summary>Index of the token that closes the parenthesis opened at <paramref name="lp"/>.</summary>
		static int Close(List<Tok> s, int lp)
		{
			int depth = 0;
			for (int i = lp; i < s.Count; i++)
			{
				if (s[i].Kind == K.LP) depth++;
				else if (s[i].Kind == K.RP && --depth == 0) return i;
			}
			return s.Count;
		}

		/// <summary>How many arguments the parenthesis opened at <paramref name="lp"/> holds.</summary>
		static int Arguments(List<Tok> s, int lp)
		{
			int depth = 0, count = 1;
			for (int i = lp, end = Close(s, lp); i < end; i++)
			{
				if (s[i].Kind == K.LP) depth++;
				else if (s[i].Kind == K.RP) depth--;
				else if (s[i].Kind == K.Comma && depth == 1) count++;
			}
			return count;
		}

		static void Functions(List<Tok> s)
		{
			for (int i = 0; i + 1 < s.Count; i++)
			{
				if (s[i].Kind != K.Word || s[i + 1].Kind != K.LP || (i > 0 && s[i - 1].Kind == K.Dot)) continue;
				string name = s[i].Text.ToLowerInvariant();
				if (i > 0 && (s[i - 1].Is("from") || s[i - 1].Is("join"))) { s.RemoveRange(i + 1, Close(s, i + 1) - i); continue; }
				if (name == "isnull" && Arguments(s, i + 1) == 1)
				{
					// MySQL's isnull(x) -> (x) is null
					s.InsertRange(Close(s, i + 1) + 1, new[] { new Tok(K.Word, "is", " "), new Tok(K.Word, "null", " ") });
					s[i + 1].Pre = s[i].Pre;
					s.RemoveAt(i);
				}
				else if (name == "isnull" || name == "nvl") s[i].Text = "ifnull";
				else if (name == "convert")
				{
					// convert ( type [ ( n [, m] ) ] , ...
					int j = i + 2;
					if (j >= s.Count || s[j].Kind != K.Word) continue;
					int k = j + 1;
					if (k < s.Count && s[k].Kind == K.LP) k = Close(s, k) + 1;
					if (k >= s.Count || s[k].Kind != K.Comma) continue;
					string type = Emit(s.GetRange(j, k - j));
					s.RemoveRange(j, k - j);
					s.Insert(j, new Tok(K.Str, Quote(type), ""));
					s[i].Text = "tsql_convert";
				}
				else if (name == "cast")
				{
					// cast ( expr as type ) -> tsql_convert('type', expr)
					int close = Close(s, i + 1), depth = 0, asAt = -1;
					for (int j = i + 2; j < close; j++)
					{
						if (s[j].Kind == K.LP) depth++; else if (s[j].Kind == K.RP) depth--;
						else if (depth == 0 && s[j].Is("as")) asAt = j;
					}
					if (asAt < 0 || close >= s.Count) continue;
					string type = Emit(s.GetRange(asAt + 1, close - asAt - 1));
					s.RemoveRange(asAt, close - asAt);
					s.Insert(i + 2, new Tok(K.Str, Quote(type), ""));
					s.Insert(i + 3, new Tok(K.Comma, ",", ""));
					s[i].Text = "tsql_convert";
				}
				else if (DateFunctions.Contains(name) && i + 2 < s.Count && s[i + 2].Kind == K.Word)
				{
					s[i + 2] = new Tok(K.Str, Quote(s[i + 2].Text), s[i + 2].Pre);
				}
			}
		}

		static void SelectAliases(List<Tok> s)
		{
			for (int i = 0; i < s.Count; i++)
			{
				if (!s[i].Is("select")) continue;
				int depth = 0, itemStart = i + 1;
				for (int j = i + 1; j <= s.Count; j++)
				{
					bool end = j == s.Count;
					if (!end)
					{
						if (s[j].Kind == K.LP) { depth++; continue; }
						if (s[j].Kind == K.RP) { if (depth == 0) end = true; else { depth--; continue; } }
						if (depth == 0 && (s[j].Is("from") || s[j].Is("where") || s[j].Is("union") || s[j].Is("into") || s[j].Is("order") || s[j].Is("group"))) end = true;
					}
					if (!end && !(depth == 0 && s[j].Kind == K.Comma)) continue;
					// item = s[itemStart .. j)
					int a = itemStart;
					while (a < j && (s[a].Is("distinct") || s[a].Is("all"))) a++;
					if (a < j && s[a].Is("top")) { a++; if (a < j && s[a].Kind == K.LP) a = Close(s, a) + 1; else a++; }
					if (j - a >= 3 && (s[a].Kind == K.Word || s[a].Kind == K.Quoted || s[a].Kind == K.Str) && !s[a].Text.StartsWith("@")
						&& s[a + 1].Kind == K.Sym && s[a + 1].Text == "=")
					{
						var alias = s[a];
						s.RemoveRange(a, 2);
						j -= 2;
						s.Insert(j, new Tok(K.Word, "as", " "));
						s.Insert(j + 1, new Tok(alias.Kind, alias.Text, " "));
						s[a].Pre = alias.Pre;
						j += 2;
					}
					if (end) break;
					itemStart = j + 1;
				}
			}
		}

		/// <summary>
		/// order by name, where one select-list item is t.name: SQL Server takes that column, SQLite
		/// calls name ambiguous when two joined tables hold it, so the term becomes t.name.
		/// </summary>
		static void OrderByColumns(List<Tok> s)
		{
			for (int i = 0; i + 2 < s.Count; i++)
			{
				if (!s[i].Is("order") || !s[i + 1].Is("by")) continue;
				int depth = 0, sel = -1;
				for (int j = i - 1; j >= 0 && sel < 0; j--)
				{
					if (s[j].Kind == K.RP) depth++;
					else if (s[j].Kind == K.LP && depth-- == 0) break;
					else if (depth == 0 && s[j].Is("select")) sel = j;
				}
				if (sel < 0) continue;
				var items = new List<List<Tok>> { new List<Tok>() };
				depth = 0;
				for (int j = sel + 1; j < i && !(depth == 0 && s[j].Is("from")); j++)
				{
					if (s[j].Kind == K.LP) depth++; else if (s[j].Kind == K.RP) depth--;
					if (depth == 0 && s[j].Kind == K.Comma) items.Add(new List<Tok>()); else items[items.Count - 1].Add(s[j]);
				}
				depth = 0;
				for (int k = i + 2; k < s.Count && depth >= 0; k++)
				{
					if (s[k].Kind == K.LP) depth++; else if (s[k].Kind == K.RP) depth--;
					bool single = depth == 0 && s[k].Kind == K.Word && (s[k - 1].Kind == K.Comma || k == i + 2)
						&& (k + 1 == s.Count || s[k + 1].Kind == K.Comma || s[k + 1].Kind == K.RP || s[k + 1].Is("asc") || s[k + 1].Is("desc"));
					if (!single) continue;
					var named = items.Where(t => t.Count > 0 && t[t.Count - 1].Text.Equals(s[k].Text, StringComparison.OrdinalIgnoreCase)).ToList();
					if (named.Count == 1 && named[0].Count == 3 && named[0][1].Kind == K.Dot) s[k].Text = named[0][0].Text + "." + named[0][2].Text;
				}
			}
		}

		static void Top(List<Tok> s)
		{
			for (int i = 0; i < s.Count; i++)
			{
				if (!s[i].Is("select")) continue;
				int t = i + 1;
				if (t < s.Count && (s[t].Is("distinct") || s[t].Is("all"))) t++;
				if (t >= s.Count || !s[t].Is("top")) continue;
				int v = t + 1, after;
				string count;
				if (v < s.Count && s[v].Kind == K.LP) { int c = Close(s, v); count = Emit(s.GetRange(v + 1, c - v - 1)); after = c + 1; }
				else if (v < s.Count) { count = s[v].Text; after = v + 1; }
				else continue;
				if (after < s.Count && s[after].Is("percent")) after++;
				string pre = s[t].Pre;
				s.RemoveRange(t, after - t);
				if (t < s.Count) s[t].Pre = pre.Length > 0 ? pre : " ";
				int depth = 0, end = s.Count;
				for (int j = i + 1; j < s.Count; j++)
				{
					if (s[j].Kind == K.LP) depth++;
					else if (s[j].Kind == K.RP) { if (depth == 0) { end = j; break; } depth--; }
					else if (depth == 0 && (s[j].Is("union") || s[j].Is("except") || s[j].Is("intersect"))) { end = j; break; }
				}
				s.Insert(end, new Tok(K.Word, "limit", " "));
				s.Insert(end + 1, new Tok(K.Num, count, " "));
			}
		}

		/// <summary>update a set a.x = e, ... from T a join ... [where ...]: the joined rows in a subquery, T updated from it by rowid.</summary>
		static void UpdateFrom(List<Tok> s)
		{
			if (s.Count < 4 || !s[0].Is("update") || !s[2].Is("set")) return;
			int depth = 0, from = -1;
			var items = new List<List<Tok>> { new List<Tok>() };
			for (int j = 3; j < s.Count && from < 0; j++)
			{
				if (s[j].Kind == K.LP) depth++; else if (s[j].Kind == K.RP) depth--;
				if (depth == 0 && s[j].Is("from")) from = j;
				else if (depth == 0 && s[j].Kind == K.Comma) items.Add(new List<Tok>());
				else items[items.Count - 1].Add(s[j]);
			}
			// no from: update T set T.x = e -> set x = e (SQLite names a set column bare)
			if (from < 0)
			{
				foreach (var item in items)
				{
					int eq = item.FindIndex(t => t.Kind == K.Sym && t.Text == "=");
					if (eq > 1 && item[eq - 2].Kind == K.Dot) s.RemoveRange(s.IndexOf(item[eq - 3]), 2);
				}
				return;
			}
			// the target in the from clause: "T a", "T as a" or T itself; absent, SQLite's own update ... from stands
			string alias = s[1].Text, table = null;
			for (int j = from + 1; j < s.Count && table == null; j++)
			{
				if (!s[j].Text.Equals(alias, StringComparison.OrdinalIgnoreCase) || s[j - 1].Kind == K.Dot || (j + 1 < s.Count && s[j + 1].Kind == K.Dot)) continue;
				int t = s[j - 1].Is("as") ? j - 2 : j - 1;
				table = t > from && (s[t].Kind == K.Word || s[t].Kind == K.Quoted) && !s[t].Is("join") && !s[t].Is("on") ? s[t].Text : alias;
			}
			if (table == null) return;
			var sets = new List<string>();
			var values = new List<string> { alias + ".rowid as rid_" };
			foreach (var item in items)
			{
				int eq = item.FindIndex(t => t.Kind == K.Sym && t.Text == "=");
				sets.Add(item[eq - 1].Text + " = q.c" + sets.Count);
				values.Add(Emit(item.GetRange(eq + 1, item.Count - eq - 1)) + " as c" + (values.Count - 1));
			}
			string sql = "update " + table + " set " + string.Join(", ", sets) + " from (select " + string.Join(", ", values)
				+ " from " + Emit(s.GetRange(from + 1, s.Count - from - 1)) + ") as q where " + table + ".rowid = q.rid_";
			s.Clear();
			s.AddRange(Tokenize(sql));
		}

		static void Concatenation(List<Tok> s)
		{
			for (int i = 1; i < s.Count; i++)
			{
				// names joined by + as like's operand, "(pdno+pdname+batchno) like '%x%'": text joined, concat(...) (NULL as '')
				if (!s[i].Is("like")) continue;
				int end = i - (s[i - 1].Is("not") ? 2 : 1), n = 0;
				if (end >= 0 && s[end].Kind == K.RP) end--;
				int start = Name(s, end);
				for (; start >= 2 && s[start - 1].Text == "+" && Name(s, start - 2) >= 0; n++) { s[start - 1].Kind = K.Comma; s[start - 1].Text = ","; start = Name(s, start - 2); }
				if (n == 0) continue;
				s.Insert(end + 1, new Tok(K.RP, ")", ""));
				s.InsertRange(start, new[] { new Tok(K.Word, "concat", s[start].Pre), new Tok(K.LP, "(", "") });
				s[start + 2].Pre = "";
				i += 3;
			}
			for (int i = 0; i < s.Count; i++)
			{
				if (s[i].Kind != K.Sym || s[i].Text != "+") continue;
				bool prevStr = i > 0 && s[i - 1].Kind == K.Str;
				bool nextStr = i + 1 < s.Count && s[i + 1].Kind == K.Str;
				if (prevStr || nextStr) s[i].Text = "||";
			}
		}

		/// <summary>The first token of the name (a.b), variable or text literal that ends at j; -1 when none ends there.</summary>
		static int Name(List<Tok> s, int j)
		{
			if (j < 0 || !(s[j].Kind == K.Word || s[j].Kind == K.Quoted || s[j].Kind == K.Str)) return -1;
			while (j >= 2 && s[j - 1].Kind == K.Dot) j -= 2;
			return j;
		}

		// ---- variables: declare @a int [= x], select @a = x [from ...], set @a = x ----------------
		/// <summary>Fills Declares; leaves "select x, ..." for the initial values (false: there are none).</summary>
		static bool Declare(List<Tok> s, SqlStatement st)
		{
			st.Declares = new List<string>();
			st.Assigns = new List<string>();
			var init = new List<Tok> { new Tok(K.Word, "select", "") };
			int depth = 0, itemStart = 1, eq = -1;
			for (int j = 1; j <= s.Count; j++)
			{
				if (j < s.Count)
				{
					if (s[j].Kind == K.LP) depth++; else if (s[j].Kind == K.RP) depth--;
					if (depth == 0 && eq < 0 && s[j].Kind == K.Sym && s[j].Text == "=") eq = j;
					if (!(depth == 0 && s[j].Kind == K.Comma)) continue;
				}
				if (itemStart < s.Count && s[itemStart].Text.StartsWith("@"))
				{
					st.Declares.Add(s[itemStart].Text);
					if (eq > 0)
					{
						if (st.Assigns.Count > 0) init.Add(new Tok(K.Comma, ",", ""));
						init.AddRange(s.GetRange(eq + 1, j - eq - 1));
						st.Assigns.Add(s[itemStart].Text);
					}
				}
				itemStart = j + 1;
				eq = -1;
			}
			s.Clear();
			s.AddRange(init);
			return st.Assigns.Count > 0;
		}

		static void Assignments(List<Tok> s, SqlStatement st)
		{
			if (!s[0].Is("select") || s.Count < 3 || !s[1].Text.StartsWith("@") || s[2].Text != "=") return;
			var names = new List<string>();
			int depth = 0;
			for (int j = 1; j < s.Count; j++)
			{
				if (s[j].Kind == K.LP) depth++;
				else if (s[j].Kind == K.RP) depth--;
				else if (depth == 0 && (s[j].Is("from") || s[j].Is("where") || s[j].Is("order"))) break;
				bool itemStart = j == 1 || (depth == 0 && s[j - 1].Kind == K.Comma);
				if (itemStart && j + 1 < s.Count && s[j].Text.StartsWith("@") && s[j + 1].Text == "=")
				{
					names.Add(s[j].Text);
					s.RemoveRange(j, 2);
					if (j < s.Count) s[j].Pre = " ";
				}
			}
			st.Assigns = names;
		}

		// ---- exec -------------------------------------------------------------------------------
		static SqlStatement Procedure(List<Tok> s)
		{
			int i = 1;
			var name = new StringBuilder();
			while (i < s.Count && (s[i].Kind == K.Word || s[i].Kind == K.Quoted || s[i].Kind == K.Dot))
			{
				if (s[i].Pre.Length > 0 && name.Length > 0 && s[i].Kind != K.Dot && s[i - 1].Kind != K.Dot) break;
				name.Append(s[i].Text.Trim('[', ']', '"'));
				i++;
			}
			string proc = name.ToString();
			int dot = proc.LastIndexOf('.');
			if (dot >= 0) proc = proc.Substring(dot + 1);
			var st = new SqlStatement { Procedure = proc };
			var arg = new List<Tok>();
			for (; i <= s.Count; i++)
			{
				if (i < s.Count && s[i].Kind != K.Comma) { arg.Add(s[i]); continue; }
				if (arg.Count > 0)
				{
					string pname = null;
					if (arg.Count > 2 && arg[0].Kind == K.Word && arg[0].Text.StartsWith("@") && arg[1].Text == "=") { pname = arg[0].Text; arg.RemoveRange(0, 2); }
					if (arg.Count > 1 && (arg[arg.Count - 1].Is("output") || arg[arg.Count - 1].Is("out"))) arg.RemoveAt(arg.Count - 1);
					st.Arguments.Add(new KeyValuePair<string, object>(pname, Literal(arg)));
				}
				arg.Clear();
			}
			return st;
		}

		static object Literal(List<Tok> a)
		{
			string text = Emit(a);
			if (a.Count == 1 && a[0].Kind == K.Str) return Unquote(a[0].Text);
			if (a.Count == 1 && a[0].Is("null")) return DBNull.Value;
			if (a.Count == 1 && a[0].Kind == K.Word && a[0].Text.StartsWith("@"))
				throw new InvalidOperationException("The stand-in cannot pass the variable " + a[0].Text + " to a procedure.");
			string num = text.Replace(" ", "");
			long l; double d;
			if (long.TryParse(num, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out l)) return l;
			if (double.TryParse(num, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
			return text;
		}

		static string Quote(string s) { return "'" + s.Replace("'", "''") + "'"; }
		static string Unquote(string s) { return s.Substring(1, s.Length - 2).Replace("''", "'"); }
	}
}
