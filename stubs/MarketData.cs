// Stand-in for the market-data server that the formulas' RTD calls reach, which can't be had
// here. It holds a small table of exchanges, their contracts and those contracts' derivatives,
// and answers the count formulas (=CQGCount(RTD(...))) with the number of the table's rows that
// match their arguments. Every other formula gets no value.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace MarketData
{
    public static class RtdServer
    {
        // Abbreviation, enabled
        private static readonly Tuple<string, bool>[] s_exchanges =
        {
            Tuple.Create("CME", true),
            Tuple.Create("EUREX", true),
            Tuple.Create("LSE", false)
        };

        // Exchange, name, market type, country
        private static readonly string[][] s_contracts =
        {
            new[] { "CME", "ES", "futures", "US" },
            new[] { "CME", "NQ", "futures", "US" },
            new[] { "CME", "ZN", "fixedincome", "US" },
            new[] { "CME", "6E", "currencies", "US" },
            new[] { "EUREX", "FDAX", "futures", "DE" },
            new[] { "EUREX", "FGBL", "fixedincome", "DE" },
            new[] { "EUREX", "DAX", "indices", "DE" },
            new[] { "LSE", "VOD", "stocks", "GB" }
        };

        // Commodity, kind, name
        private static readonly string[][] s_derivatives =
        {
            new[] { "ES", "futures", "ESH27" },
            new[] { "ES", "futures", "ESM27" },
            new[] { "ES", "futures", "ESU27" },
            new[] { "ES", "options", "ES C5000" },
            new[] { "ES", "options", "ES P5000" },
            new[] { "ZN", "fixedincome", "ZN 4.25 2034" },
            new[] { "ZN", "fixedincome", "ZN 4.5 2035" },
            new[] { "FDAX", "futures", "FDAXH27" }
        };

        private static readonly Regex s_count = new Regex(@"^=CQGCount\(RTD\((.*)\)\)$");

        /// <summary>
        /// Returns the count that a count formula comes to, as Excel's number, or null for any
        /// other formula. i_valueOf gives the value of a cell that an argument names.
        /// </summary>
        public static object Evaluate(string i_formula, Func<string, object> i_valueOf)
        {
            Match match = s_count.Match(i_formula);
            if (!match.Success)
                return null;

            string[] args = splitArguments(match.Groups[1].Value).Select(a => resolve(a, i_valueOf)).ToArray();
            if (args.Length < 6)
                return null;
            string key = args[3], types = args[5], last = args.Length > 6 ? args[6] : "";

            switch (args[2])
            {
                case "Commodities":
                    return (double)s_contracts.Count(c => matches(key, c[0]) && inList(types, c[2]) && matches(last, c[3]));
                case "Exchanges":
                    return (double)s_exchanges.Count(e => (last != "enabled" || e.Item2) &&
                        s_contracts.Any(c => c[0] == e.Item1 && inList(types, c[2])));
                case "Contracts":
                    return (double)s_derivatives.Count(d => matches(key, d[0]) && matches(types, d[1]));
                default:
                    return null;
            }
        }

        private static bool matches(string i_filter, string i_value)
        {
            return i_filter.Length == 0 || string.Equals(i_filter, i_value, StringComparison.OrdinalIgnoreCase);
        }

        private static bool inList(string i_list, string i_value)
        {
            return i_list.Length == 0 || i_list.Split(',').Any(t => matches(t.Trim(), i_value));
        }

        /// <summary>
        /// A quoted argument as written, a cell address by that cell's value.
        /// </summary>
        private static string resolve(string i_arg, Func<string, object> i_valueOf)
        {
            string arg = i_arg.Trim();
            if (arg.Length == 0)
                return "";
            if (arg.StartsWith("\""))
                return arg.Substring(1, arg.Length - 2).Replace("\"\"", "\"");
            object value = i_valueOf(arg);
            return value == null ? "" : value.ToString();
        }

        private static IEnumerable<string> splitArguments(string i_args)
        {
            string separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            bool quoted = false;
            int start = 0;
            for (int i = 0; i < i_args.Length; i++)
            {
                if (i_args[i] == '"')
                    quoted = !quoted;
                else if (!quoted && string.CompareOrdinal(i_args, i, separator, 0, separator.Length) == 0)
                {
                    yield return i_args.Substring(start, i - start);
                    start = i + separator.Length;
                }
            }
            yield return i_args.Substring(start);
        }
    }
}
