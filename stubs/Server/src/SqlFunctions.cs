// Part of the stand-in application server (see stubs/Server/README.md).
// SQL Server functions the client's SQL uses, added to SQLite (TSql rewrites convert/cast to
// tsql_convert and quotes the date part of datediff/dateadd/datepart). Dates are held as text
// 'yyyy-MM-dd HH:mm:ss', the form Mono.Data.Sqlite writes, so they compare in order.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace GalteZo.StandInServer
{
	static class SqlFunctions
	{
		static bool registered;
		internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";
		static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

		internal static void Register()
		{
			lock (typeof(SqlFunctions))
			{
				if (registered) return;
				foreach (var t in typeof(SqlFunctions).GetNestedTypes(System.Reflection.BindingFlags.NonPublic))
					if (t.IsSubclassOf(typeof(SqliteFunction))) SqliteFunction.RegisterFunction(t);
				registered = true;
			}
		}

		static bool Null(object o) { return o == null || o is DBNull; }

		internal static bool TryDate(object o, out DateTime d)
		{
			d = default(DateTime);
			if (Null(o)) return false;
			if (o is DateTime) { d = (DateTime)o; return true; }
			if (o is long || o is double || o is int) { d = Base1900.AddDays(Convert.ToDouble(o, CultureInfo.InvariantCulture)); return true; }
			string s = o.ToString().Trim();
			if (s.Length == 8 && s.All(char.IsDigit))
				return DateTime.TryParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
			return s.Length >= 6 && (char.IsDigit(s[0])) && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d);
		}

		/// <summary>A date as text in any form (the client's culture or the invariant one; 'yyyy-MM-dd' with or without the time).</summary>
		internal static bool TryDateText(string s, out DateTime d)
		{
			d = default(DateTime);
			return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)
				|| DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d);
		}

		static DateTime Date(object o)
		{
			DateTime d;
			if (!TryDate(o, out d)) throw new FormatException("Conversion failed when converting date and/or time from character string: " + o);
			return d;
		}

		static double Number(object o)
		{
			if (o is long || o is double || o is int) return Convert.ToDouble(o, CultureInfo.InvariantCulture);
			string s = o.ToString().Trim();
			double v;
			if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v)) return v;
			if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1;
			if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0;
			DateTime d;
			if (TryDate(s, out d)) return (d - Base1900).TotalDays;
			throw new FormatException("Conversion failed when converting the value '" + s + "' to a number.");
		}

		static string Text(object o)
		{
			if (o is double) return ((double)o).ToString("0.############", CultureInfo.InvariantCulture);
			return Convert.ToString(o, CultureInfo.InvariantCulture);
		}

		static string Style(DateTime d, int style)
		{
			switch (style)
			{
				case 23: return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
				case 111: return d.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
				case 112: return d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
				case 102: return d.ToString("yyyy.MM.dd", CultureInfo.InvariantCulture);
				case 101: return d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
				case 103: return d.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
				case 8: case 108: return d.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
				case 21: case 121: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
				case 126: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
				// Style 0, 100 and any other unlisted number give yyyy-MM-dd HH:mm:ss. SQL
				// Server's style 0 gives mon dd yyyy hh:miAM.
				default: return d.ToString(DateFormat, CultureInfo.InvariantCulture);
			}
		}

		/// <summary>convert(type, value[, style]) of SQL Server, for the types the client names.</summary>
		internal static object ConvertTo(string type, object value, int? style)
		{
			if (Null(value)) return DBNull.Value;
			string t = type.Trim().ToLowerInvariant();
			int len = -1, scale = -1;
			int p = t.IndexOf('(');
			if (p > 0)
			{
				var nums = t.Substring(p + 1).TrimEnd(')').Split(',');
				int.TryParse(nums[0].Trim(), out len);
				if (nums.Length > 1) int.TryParse(nums[1].Trim(), out scale);
				t = t.Substring(0, p).Trim();
			}
			switch (t)
			{
				case "datetime": case "smalldatetime": case "datetime2":
					return Date(value).ToString(DateFormat, CultureInfo.InvariantCulture);
				case "date":
					return Date(value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
				case "int": case "bigint": case "smallint": case "tinyint":
					return (long)Math.Truncate(Number(value));
				case "bit":
					return Number(value) != 0 ? 1L : 0L;
				case "float": case "real":
					return Number(value);
				case "decimal": case "numeric": case "money":
					double v = Number(value);
					// Decimal or numeric written without a scale keeps 4 places: convert(decimal,
					// 3.14159) gives 3.1416 here, while SQL Server's default scale of 0 gives 3.
					return Math.Round(v, scale >= 0 ? scale : (len >= 0 ? 0 : 4), MidpointRounding.AwayFromZero);
				case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext":
					string s;
					DateTime d;
					if (style.HasValue && TryDate(value, out d)) s = Style(d, style.Value);
					else s = Text(value);
					// Text types written without a length are never cut here. SQL Server's CONVERT
					// cuts them to 30 characters.
					return len > 0 && s.Length > len ? s.Substring(0, len) : s;
				default:
					return value;
			}
		}

		static TimeSpan Unit(string part, out int months)
		{
			months = 0;
			switch (part.ToLowerInvariant())
			{
				case "year": case "yy": case "yyyy": months = 12; return TimeSpan.Zero;
				case "quarter": case "qq": case "q": months = 3; return TimeSpan.Zero;
				case "month": case "mm": case "m": months = 1; return TimeSpan.Zero;
				case "week": case "wk": case "ww": return TimeSpan.FromDays(7);
				case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": return TimeSpan.FromDays(1);
				case "hour": case "hh": return TimeSpan.FromHours(1);
				case "minute": case "mi": case "n": return TimeSpan.FromMinutes(1);
				case "second": case "ss": case "s": return TimeSpan.FromSeconds(1);
				default: throw new ArgumentException("Unknown date part " + part);
			}
		}

		/// <summary>
		/// The functions below are Fn: what one throws is handed to SQLite as its query's error, which that
		/// query answers; an exception unwinding through SQLite's step would leave the connection locked.
		/// </summary>
		abstract class Fn : SqliteFunction
		{
			public sealed override object Invoke(object[] a) { try { return Run(a); } catch (Exception e) { return e; } }
			protected abstract object Run(object[] a);
		}

		/// <summary>
		/// Text to whole seconds, whereas SQL Server's getdate returns a datetime with
		/// milliseconds.
		/// </summary>
		[SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
		class GetDate : Fn
		{ protected override object Run(object[] a) { return DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture); } }

		/// <summary>Oracle's sysdate(), as some finance screens send it.</summary>
		[SqliteFunction(Name = "sysdate", Arguments = 0, FuncType = FunctionType.Scalar)]
		class SysDate : GetDate { }

		[SqliteFunction(Name = "tsql_convert", Arguments = -1, FuncType = FunctionType.Scalar)]
		class TsqlConvert : Fn
		{
			protected override object Run(object[] a)
			{
				int? style = a.Length > 2 && !Null(a[2]) ? (int?)Convert.ToInt32(a[2], CultureInfo.InvariantCulture) : null;
				return ConvertTo(a[0].ToString(), a[1], style);
			}
		}

		/// <summary>tsql_datetext(col, 'text') of TSql: the text as a date in the form col holds, when col holds a date (else the text as it is).</summary>
		[SqliteFunction(Name = "tsql_datetext", Arguments = 2, FuncType = FunctionType.Scalar)]
		class DateText : Fn
		{
			protected override object Run(object[] a)
			{
				string held = a[0] as string, text = a[1] as string;
				DateTime d;
				if (held == null || text == null || !Regex.IsMatch(held, @"^\d{4}-\d{2}-\d{2}") || !TryDateText(text, out d)) return a[1];
				return d.ToString(held.Length > 10 || d.TimeOfDay.Ticks > 0 ? DateFormat : "yyyy-MM-dd", CultureInfo.InvariantCulture);
			}
		}

		[SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
		class Len : Fn
		{ protected override object Run(object[] a) { return Null(a[0]) ? (object)DBNull.Value : (long)Text(a[0]).TrimEnd(' ').Length; } }

		[SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
		class Year : Fn
		{ protected override object Run(object[] a) { return Null(a[0]) ? (object)DBNull.Value : (long)Date(a[0]).Year; } }

		[SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
		class Month : Fn
		{ protected override object Run(object[] a) { return Null(a[0]) ? (object)DBNull.Value : (long)Date(a[0]).Month; } }

		[SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
		class Day : Fn
		{ protected override object Run(object[] a) { return Null(a[0]) ? (object)DBNull.Value : (long)Date(a[0]).Day; } }

		[SqliteFunction(Name = "space", Arguments = 1, FuncType = FunctionType.Scalar)]
		class Space : Fn
		{ protected override object Run(object[] a) { return Null(a[0]) ? (object)DBNull.Value : new string(' ', (int)Number(a[0])); } }

		[SqliteFunction(Name = "str", Arguments = -1, FuncType = FunctionType.Scalar)]
		class Str : Fn
		{
			protected override object Run(object[] a)
			{
				if (Null(a[0])) return DBNull.Value;
				int length = a.Length > 1 ? (int)Number(a[1]) : 10, dec = a.Length > 2 ? (int)Number(a[2]) : 0;
				string s = Math.Round(Number(a[0]), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture);
				return s.Length > length ? new string('*', length) : s.PadLeft(length);
			}
		}

		/// <summary>x regexp 'pattern' (SQLite calls regexp(pattern, x)): whether x holds a match of the pattern.</summary>
		[SqliteFunction(Name = "regexp", Arguments = 2, FuncType = FunctionType.Scalar)]
		class RegExp : Fn
		{ protected override object Run(object[] a) { return Null(a[0]) || Null(a[1]) ? (object)DBNull.Value : Regex.IsMatch(Text(a[1]), Text(a[0])) ? 1L : 0L; } }

		[SqliteFunction(Name = "concat", Arguments = -1, FuncType = FunctionType.Scalar)]
		class Concat : Fn
		{
			protected override object Run(object[] a)
			{
				var sb = new StringBuilder();
				foreach (var o in a) if (!Null(o)) sb.Append(Text(o));
				return sb.ToString();
			}
		}

		/// <summary>Oracle's to_date(text, mask): the date as text in DateFormat.</summary>
		[SqliteFunction(Name = "to_date", Arguments = 2, FuncType = FunctionType.Scalar)]
		class ToDate : Fn
		{
			protected override object Run(object[] a)
			{
				if (Null(a[0])) return DBNull.Value;
				string mask = Mask(a[1]);
				DateTime d;
				if (!DateTime.TryParseExact(a[0].ToString().Trim(), mask, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) d = Date(a[0]);
				return d.ToString(DateFormat, CultureInfo.InvariantCulture);
			}

			/// <summary>An Oracle date mask (yyyy-mm-dd hh24:mi:ss) as a .NET date format.</summary>
			internal static string Mask(object mask)
			{
				return mask.ToString().ToLowerInvariant().Replace("hh24", "HH").Replace("mi", "§").Replace("mm", "MM").Replace("§", "mm");
			}
		}

		/// <summary>Oracle's to_char(value[, mask]): a date as text in the mask, or the value as text.</summary>
		[SqliteFunction(Name = "to_char", Arguments = -1, FuncType = FunctionType.Scalar)]
		class ToChar : Fn
		{
			protected override object Run(object[] a)
			{
				if (Null(a[0])) return DBNull.Value;
				return a.Length < 2 ? Text(a[0]) : Date(a[0]).ToString(ToDate.Mask(a[1]), CultureInfo.InvariantCulture);
			}
		}

		/// <summary>MySQL's date_format(date, mask) that the approval track sends: %Y, %m, %d, %H, %i, %s ... as in MySQL.</summary>
		[SqliteFunction(Name = "date_format", Arguments = 2, FuncType = FunctionType.Scalar)]
		class DateFormatText : Fn
		{
			static readonly string[] Parts = { "Y", "yyyy", "y", "yy", "m", "MM", "c", "%M", "d", "dd", "e", "%d", "H", "HH", "k", "%H", "h", "hh", "I", "hh", "l", "%h", "i", "mm", "s", "ss", "S", "ss", "p", "tt", "M", "MMMM", "b", "MMM", "W", "dddd", "a", "ddd" };

			protected override object Run(object[] a)
			{
				if (Null(a[0])) return DBNull.Value;
				DateTime d = Date(a[0]);
				return Regex.Replace(a[1].ToString(), "%(.)", m =>
				{
					int k = Array.IndexOf(Parts, m.Groups[1].Value);
					return k >= 0 && k % 2 == 0 ? d.ToString(Parts[k + 1], CultureInfo.InvariantCulture) : m.Groups[1].Value;
				});
			}
		}

		[SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
		class DateDiff : Fn
		{
			protected override object Run(object[] a)
			{
				if (Null(a[1]) || Null(a[2])) return DBNull.Value;
				DateTime x = Date(a[1]), y = Date(a[2]);
				int months;
				TimeSpan unit = Unit(a[0].ToString(), out months);
				// Years and quarters come from whole months divided down. From 2020-12-31 to
				// 2021-01-01 this gives (12+1-12)/12 = 0, while SQL Server counts the year
				// boundary and gives 1.
				if (months > 0) return (long)(((y.Year - x.Year) * 12 + y.Month - x.Month) / months);
				// SQL Server counts the unit boundaries crossed, so a day is counted on dates only.
				if (unit == TimeSpan.FromDays(1)) return (long)(y.Date - x.Date).TotalDays;
				// Weeks, hours, minutes and seconds are elapsed time floored. From 10:59 to 11:01
				// in hours this gives 0, while SQL Server counts the hour boundary and gives 1;
				// weeks here are not counted from Sunday.
				return (long)Math.Floor((y - x).Ticks / (double)unit.Ticks);
			}
		}

		[SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
		class DateAdd : Fn
		{
			protected override object Run(object[] a)
			{
				if (Null(a[1]) || Null(a[2])) return DBNull.Value;
				double n = Number(a[1]);
				DateTime d = Date(a[2]);
				int months;
				TimeSpan unit = Unit(a[0].ToString(), out months);
				// For units shorter than a month a fraction is kept, so 1.5 days adds 36 hours.
				// SQL Server truncates the number and adds 1 day.
				d = months > 0 ? d.AddMonths((int)n * months) : d.AddTicks((long)(unit.Ticks * n));
				return d.ToString(DateFormat, CultureInfo.InvariantCulture);
			}
		}

		[SqliteFunction(Name = "datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
		class DatePart : Fn
		{
			protected override object Run(object[] a)
			{
				if (Null(a[1])) return DBNull.Value;
				DateTime d = Date(a[1]);
				switch (a[0].ToString().ToLowerInvariant())
				{
					case "year": case "yy": case "yyyy": return (long)d.Year;
					case "quarter": case "qq": case "q": return (long)((d.Month + 2) / 3);
					case "month": case "mm": case "m": return (long)d.Month;
					case "day": case "dd": case "d": return (long)d.Day;
					case "dayofyear": case "dy": case "y": return (long)d.DayOfYear;
					// Sunday is always 1 here. SQL Server gives this numbering only under the
					// default SET DATEFIRST 7.
					case "weekday": case "dw": return (long)d.DayOfWeek + 1;
					case "hour": case "hh": return (long)d.Hour;
					case "minute": case "mi": case "n": return (long)d.Minute;
					case "second": case "ss": case "s": return (long)d.Second;
					default: throw new ArgumentException("Unknown date part " + a[0]);
				}
			}
		}
	}
}
