/*
 * Builds Excel formula text that calls CQG worksheet functions or the CQG.RTD server, using
 * instrument types, contract references, bar settings and study settings. Arguments are separated
 * by SEP, but lists inside a quoted argument are joined with commas no matter what SEP is. Two
 * tables filled by the static constructor map InstrumentType to the lowercase names used in
 * formulas, and UI labels back to InstrumentType. Several methods check the size of an instrument
 * type array, then translate each entry, and an unknown type throws ArgumentException. Each method
 * returns a new string and keeps no state between calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Globalization;

namespace NordeTia
{
	static class FormulaFormatter
    {

		/// <summary>
		/// Lowercase type names written into formulas; a list of them is joined with commas inside
		/// one quoted argument.
		/// </summary>
		public const string NAME_FUTURES = "futures";
		public const string NAME_CASH = "cash";
		public const string NAME_CURRENCIES = "currencies";
		public const string NAME_INDICES = "indices";
		public const string NAME_REPORTS = "reports";
		public const string NAME_STOCKS = "stocks";
		public const string NAME_FI = "fixedincome";

		/// <summary>
		/// Labels shown in the UI. The "Futures" label is stored under UI_NAME_COMMODITIES and maps
		/// to InstrumentType.Futures.
		/// </summary>
		public const string UI_NAME_COMMODITIES = "Futures";
		public const string UI_NAME_STOCKS = "Stocks";
		public const string UI_NAME_FI = "Fixed Income";
		public const string UI_NAME_INDICES = "Indices";
		public const string UI_NAME_CASH = "Cash";
		public const string UI_NAME_CURRENCIES = "Currencies";
		public const string UI_NAME_REPORTS = "Reports";

		/// <summary>
		/// Format names accepted by getFormat as keys of s_formatTypes.
		/// </summary>
		public const string FORMAT_TRUE = "True";
		public const string FORMAT_BATE = "Bate";
		public const string FORMAT_DISPLAY = "Display";
		public const string FORMAT_FRACTIONS = "Fractions";

		/// <summary>
		/// Read once, when the class is initialized, from the current culture's list separator, so
		/// a later change of culture is not picked up. Under a culture whose list separator is ";",
		/// formulas come out as =F(a;b).
		/// </summary>
		public static string SEP = CultureInfo.CurrentCulture.TextInfo.ListSeparator;	

		/// <summary>
		/// Maps each format name to the one-letter code written into formulas.
		/// </summary>
		static readonly Dictionary<string, string> s_formatTypes =
			new Dictionary<string, string> { {FORMAT_TRUE, "T"}, 
											 {FORMAT_BATE, "B"},
											 {FORMAT_DISPLAY, "D"},  
											 {FORMAT_FRACTIONS, "F"}  };


		/// <summary>
		/// Lookup is exact and case-sensitive, so "true" or an unknown name falls back to "D".
		/// </summary>
		private static string getFormat(string i_fullName)
		{
			string suffix;

			if(s_formatTypes.TryGetValue(i_fullName, out suffix))
				return suffix;

			// Use display as default
			return s_formatTypes[FORMAT_DISPLAY];
		}

		/// <summary>
		/// Turns a 1-based session number into a one-bit mask: "3" gives 2, then 2^2 = 4, which
		/// returns "4". Text that is not numeric makes Convert.ToInt32 throw FormatException.
		/// </summary>
		private static string getSessionMask(string i_session)
		{
			int session = Convert.ToInt32(i_session) - 1;
			double value = Math.Pow(2, session);
			return value.ToString();
		}


		/// <summary>
		/// Filled once in the static constructor and used to translate InstrumentType values into
		/// formula names.
		/// </summary>
		private static Dictionary<InstrumentType, string> s_typeNames =
			new Dictionary<InstrumentType, string>();

		/// <summary>
		/// Reverse mapping from the UI label to InstrumentType, filled in the static constructor.
		/// </summary>
		private static Dictionary<string, InstrumentType> s_UIToRTD =
			new Dictionary<string, InstrumentType>();


		/// <summary>
		/// Runs once before the first use of any member. Dictionary.Add throws on a duplicate key,
		/// so each type and each label can appear only once.
		/// </summary>
		static FormulaFormatter()
		{
			s_typeNames.Add(InstrumentType.Futures, NAME_FUTURES);
			s_typeNames.Add(InstrumentType.Cash, NAME_CASH);
			s_typeNames.Add(InstrumentType.Currencies, NAME_CURRENCIES);
			s_typeNames.Add(InstrumentType.Indices, NAME_INDICES);
			s_typeNames.Add(InstrumentType.Reports, NAME_REPORTS);
			s_typeNames.Add(InstrumentType.Stocks, NAME_STOCKS);
			s_typeNames.Add(InstrumentType.FixedIncome, NAME_FI);

			s_UIToRTD.Add(UI_NAME_COMMODITIES, InstrumentType.Futures);
			s_UIToRTD.Add(UI_NAME_STOCKS, InstrumentType.Stocks);
			s_UIToRTD.Add(UI_NAME_FI, InstrumentType.FixedIncome);
			s_UIToRTD.Add(UI_NAME_INDICES, InstrumentType.Indices);
			s_UIToRTD.Add(UI_NAME_CASH, InstrumentType.Cash);
			s_UIToRTD.Add(UI_NAME_CURRENCIES, InstrumentType.Currencies);
			s_UIToRTD.Add(UI_NAME_REPORTS, InstrumentType.Reports);
		}


		/// <summary>
		/// Needs an exact, case-sensitive match with one of the UI_NAME constants; any other label
		/// throws ArgumentException.
		/// </summary>
		public static InstrumentType ConvertInstrumentTypeFromUIToRTD(string i_instrumentType)
		{
			InstrumentType type;

			if (s_UIToRTD.TryGetValue(i_instrumentType, out type))
				return type;
			else
			{
				string msg = "Internal error: Invalid instrument type";
				throw new System.ArgumentException(msg);
			}
		}

		#region RTD
		
		/// <summary>
		/// Throws ArgumentException if input array is invalid
		/// </summary>
		public static void VerifyInstrumentTypes(InstrumentType[] i_types)
		{
			// Type.GetType with a namespace-qualified name looks only in the calling assembly and
			// mscorlib, and returns null if the type is not found there.
			Type enumType = Type.GetType("NordeTia.InstrumentType");
			if (enumType == null)
			{
				string msg = "Internal error: Invalid instrument type enum name";
				throw new System.ArgumentException(msg);
			}

			// Only rejects an array longer than the number of enum members. Duplicates and
			// undefined values pass this check; undefined values are caught later by the
			// s_typeNames lookup.
			int arraySize = Enum.GetValues(enumType).Length;
			
			int realSize = i_types.Length;
			if (realSize > arraySize)
			{
				string msg = "Internal error: Invalid market types";
				throw new System.ArgumentException(msg);
			}		
		}


		/// <summary>
		/// Keeps the input order and any duplicates, and throws on the first type with no entry in
		/// s_typeNames.
		/// </summary>
		public static string[] GetInstrumentTypesArray(InstrumentType[] i_types)
		{
			string typeName;
			string[] types = new string[i_types.Length];

			for (int i = 0; i < i_types.Length; i++)
			{
				if(s_typeNames.TryGetValue(i_types[i], out typeName))
					types[i] = typeName;
				else
					throw new System.ArgumentException("Invalid market type");
			}

			return types;
		}

        /// <summary>
        /// Exchange name and country code are inserted unquoted, exactly as given. Note that the
        /// max count comes before the index. With SEP "," the inputs A1, [Futures, Stocks], B1,
        /// index 0, max 10 give =CQGCommodityAbbr(A1,"futures,stocks",B1,10,0).
        /// </summary>
        public static string GetInstrumentsListFormula( string i_exchangeName, InstrumentType[] i_types, string i_countryCode, int i_index, int i_maxCount)
        {
            VerifyInstrumentTypes(i_types);

            string typeName;
            string[] types = new string[i_types.Length];
            for (int i = 0; i < i_types.Length; i++)
            {
                if (s_typeNames.TryGetValue(i_types[i], out typeName))
                    types[i] = typeName;
                else
                    throw new System.ArgumentException("Invalid market types");
            }

            // Comma-joined inside the quoted argument, independent of SEP.
            string typeStr = string.Join(",", types);

			string format = "=CQGCommodityAbbr({0}" +  SEP + "\"{1}\"" + SEP + "{2}" + SEP + "{3}" + SEP + "{4})";
            return string.Format(format, i_exchangeName, typeStr, i_countryCode, i_maxCount, i_index);
        }

        /// <summary>
        /// With SEP ",", the inputs A2, series 1, less 3, greater 2 and a call give =CQGOptions(A2,
        /// "1", "-3,2", "Call"). The range becomes "-less,greater".
        /// </summary>
        public static string GetOptionListFormula(string i_futuresName, uint i_seriesNumber, uint i_lessAtTheMoney, uint i_greaterAtTheMoney, bool i_isCall)
        {
            string isCall = i_isCall ? "Call" : "Put";

			string format = "=CQGOptions({0}" + SEP + " \"{1}\"" + SEP + " \"-{2},{3}\"" + SEP + " \"{4}\")";
            return string.Format(format, i_futuresName, i_seriesNumber,
                                                        i_lessAtTheMoney,
                                                        i_greaterAtTheMoney, isCall);

        }

        /// <summary>
        /// A null filter gives "". All three flags give "B,A,TS", in that fixed order, and no flags
        /// also give "".
        /// </summary>
        private static string getBATSFilter(BATSFilter? i_filter)
        {
            if (!i_filter.HasValue) return "";

            List<string> list = new List<string>();

            if (i_filter.Value.m_bid)
                list.Add("B");
            if (i_filter.Value.m_ask)
                list.Add("A");
            if (i_filter.Value.m_ts)
                list.Add("TS");

            return string.Join(",", list.ToArray());
        }

        /// <summary>
        /// EndOfBarAndPeriodically with m_recalcPeriod 5 gives "EndOfBarAndPeriod 5". Any other
        /// mode value throws ArgumentOutOfRangeException.
        /// </summary>
        private static string getRecalcMode(BarSettings i_settings)
        {
            switch (i_settings.m_recalcMode)
            {
                case RecalcMode.ExcelInterval:
                    return "ExcelInterval";
                case RecalcMode.EndOfBar:
                    return "EndOfBar";
                case RecalcMode.EndOfBarAndPeriodically:
                    return string.Format("EndOfBarAndPeriod {0}", i_settings.m_recalcPeriod);
                default:
				        throw new System.ArgumentOutOfRangeException("Unknown recalculation mode");
            }
        }


		#region IRTD formulas

		/// <summary>
		/// The output index is checked before anything is built. The RTD call leaves its second
		/// argument empty (two SEPs in a row). Every argument after the contract name is wrapped in
		/// quotes, and the contract name is inserted unquoted.
		/// </summary>
		public static string GetStudyDataFormula(string i_contractName, BarSettings i_mainSettings, 
            StudySettings i_studySettings, int i_rowIndex, int i_outputIndex)
        {
            if (i_outputIndex < 0 || i_outputIndex >= i_studySettings.Outputs.Length)
                throw new System.ArgumentOutOfRangeException("Output index is out of the available output list");

			StringBuilder formula = new StringBuilder();
			formula.Append("=RTD(\"CQG.RTD\"").Append(SEP).Append(SEP).Append("\"StudyData\"");
            // Contract name
			formula.Append(SEP).Append(i_contractName); 
            // Study name
			formula.Append(SEP + "\"").Append(i_studySettings.StudyName).Append("\"");
            
            // Study parameters
            string parametersStr = "";
            // Parameters are joined with SEP inside one quoted argument, in the order Parameters
            // enumerates them. With SEP ",", Period=14 and Price=Close give
            // "Period=14,Price=Close". No parameters give "".
            foreach (var param in i_studySettings.Parameters)
            {
                if(parametersStr != "")
                    parametersStr += SEP;
                parametersStr += param.Key + "=" + param.Value;
            }


			formula.Append(SEP + "\"" ).Append(parametersStr).Append("\"");
            // Output name
			formula.Append(SEP + "\"").Append(i_studySettings.Outputs[i_outputIndex]).Append("\"");
            // Bar interval
			formula.Append(SEP + "\"").Append(i_mainSettings.m_interval).Append("\"");
            // Number of bars
			{
				// The row index is negated to form the bar count: row 5 becomes "-5", and row 0
				// stays "0".
				var numOfBars = -i_rowIndex;
				formula.Append(SEP + "\"").Append(numOfBars.ToString()).Append("\"");
				// Session filter
				formula.Append(SEP + "\"").Append(i_mainSettings.m_sessionFilter).Append("\"");
				// Custom session
				formula.Append(SEP + "\"").Append(i_mainSettings.m_customSession).Append("\"");
				// BATS filter
				formula.Append(SEP + "\"").Append(getBATSFilter(i_mainSettings.m_tickFilter)).Append("\"");
				// Equalize Close
				formula.Append(SEP + "\"").Append(i_mainSettings.m_equalizeClose ? "True" : "False").Append("\"");
				// Format
				{
					string fmt = "";
					// Only Display and True are handled here; any other OutputFormat value throws
					// ArgumentOutOfRangeException.
					switch (i_mainSettings.m_format)
					{
						case OutputFormat.Display:
							fmt = s_formatTypes[FORMAT_DISPLAY];
							break;
						case OutputFormat.True:
							fmt = s_formatTypes[FORMAT_TRUE];
							break;
						default:
							throw new System.ArgumentOutOfRangeException("Unknown output format");
					}
					formula.Append(SEP + "\"").Append(fmt).Append("\"");
					// Recalc mode
					formula.Append(SEP + "\"").Append(getRecalcMode(i_mainSettings)).Append("\"");
					formula.Append(")");

					return formula.ToString();
				}
			}
		}

        /// <summary>
        /// i_isAddress picks whether the field is inserted bare, as a cell reference, or in quotes,
        /// as literal text. The session goes through getSessionMask and the format through
        /// getFormat. With SEP ",", the inputs A1, LastTrade, session "2", format "True", not an
        /// address give =CQGContractData(A1, "LastTrade", "2", "T").
        /// </summary>
        public static string GetContractDataFormula(string i_field, string i_contract, string i_session, string i_format, bool i_isAddress)
        {

            string format;
            
            if (i_isAddress)
            {
				format = "=CQGContractData({0}" + SEP + " {1}" + SEP + " \"{2}\"" + SEP + " \"{3}\")";
                return string.Format(format, i_contract, i_field, getSessionMask(i_session), getFormat(i_format));
            }
            else
            {
				format = "=CQGContractData({0}" + SEP + " \"{1}\"" + SEP + " \"{2}\"" + SEP + " \"{3}\")";
                return string.Format(format, i_contract, i_field, getSessionMask(i_session), getFormat(i_format));
            }


        }

		public static string GetDomDataFormula(string i_contract, string i_fields,
			 string i_countBids, string i_countAsks, string i_format)
		{
			// The depth argument puts asks before bids: bids "5" and asks "3" give "3:5". An
			// unknown format name becomes "D".
			string format = "=CQGDOMData({0}" + FormulaFormatter.SEP + " \"{1}\"" + FormulaFormatter.SEP +
				" \"{2}:{3}\"" + FormulaFormatter.SEP + " \"{4}\")";

            return string.Format(format, i_contract, i_fields, i_countAsks, i_countBids, getFormat(i_format));
        }

        /// <summary>
        /// Contract, account and FCM account are always inserted unquoted, and only the field
        /// switches between bare and quoted. Argument order is contract, account, field, FCM
        /// account.
        /// </summary>
        public static string GetOrderDataFormula(string i_field, string i_contract, string i_account, string i_fcmaccount,
		                                         bool i_isAddress)
        {
            if (i_isAddress)
            {
                string format = "=CQGOrdersWorking({0}" + FormulaFormatter.SEP + " {1}" + 
					                                     FormulaFormatter.SEP + " {2}" + 
						                                 FormulaFormatter.SEP + " {3})";
                return string.Format(format, i_contract, i_account, i_field, i_fcmaccount);
            }
            else
            {
                string format = "=CQGOrdersWorking({0}" + FormulaFormatter.SEP + " {1}" + 
					FormulaFormatter.SEP + " \"{2}\"" + 
						FormulaFormatter.SEP + " {3})";
                return string.Format(format, i_contract, i_account, i_field, i_fcmaccount);
            }
        }

		/// <summary>
		/// i_onlyAvailable writes "enabled" or an empty quoted string. Count comes before row,
		/// matching the order in GetInstrumentsListFormula.
		/// </summary>
		internal static string GetExchangeFormula(string i_field, InstrumentType[] i_types, bool i_onlyAvailable, int i_row, int i_count)
		{
			FormulaFormatter.VerifyInstrumentTypes(i_types);

			string types = string.Join(",", FormulaFormatter.GetInstrumentTypesArray(i_types));

			string format = "=CQGExchangesCollection(\"{0}\"" + SEP +  "\"{1}\"" + SEP + "\"{2}\"" + 
				SEP + "{3}" + SEP + "{4})";
			return string.Format(format, i_field, types, i_onlyAvailable ? "enabled" : "", 
				i_count.ToString(), i_row.ToString());

		}

		/// <summary>
		/// The instrument is inserted unquoted, so it can be a cell reference or text the caller
		/// has already quoted.
		/// </summary>
		internal static string GetFuturesFormula(string i_instrument)
		{
			return string.Format("=CQGFuturesList({0})", i_instrument);
		}

		/// <summary>
		/// Same unquoted insertion as GetFuturesFormula.
		/// </summary>
		internal static string GetIssuesFormula(string i_instrument)
		{
            return string.Format("=CQGFIIssue({0})", i_instrument);
		}

		#endregion


		#region Count formulas

		/// <summary>
		/// Wraps an RTD "Exchanges" call in CQGCount, with empty second and fourth arguments. It
		/// does not call VerifyInstrumentTypes, but an unknown type still throws inside
		/// GetInstrumentTypesArray.
		/// </summary>
		public static string FormulaCountOfExchanges(InstrumentType[] i_types, bool i_available)
		{
			return "=CQGCount(RTD(\"CQG.RTD\"" + SEP + SEP + "\"Exchanges\""
				  + SEP + SEP + "\"status\"" + SEP + "\"" + 
				  string.Join(",", GetInstrumentTypesArray(i_types)) + "\"" + 
				  SEP + "\"" + (i_available ? "enabled" : "") + "\"))";
		}

		/// <summary>
		/// Exchange and country code are unquoted, while the type list is quoted and comma-joined.
		/// </summary>
		public static string FormulaCountOfContracts(string i_exchange, InstrumentType[] i_types, string i_countryCode)
		{
			return "=CQGCount(RTD(\"CQG.RTD\"" + SEP + SEP + "\"Commodities\"" + SEP + i_exchange + SEP + "\"name\"" + SEP + "\"" +
							 string.Join(",", GetInstrumentTypesArray(i_types)) + "\"" + SEP + i_countryCode + "))";
		}

		/// <summary>
		/// The commodity is unquoted and the type is quoted as given, with no translation through
		/// s_typeNames.
		/// </summary>
		public static string FormulaCountOfDerivatives(string i_commodity, string i_type)
		{
			return "=CQGCount(RTD(\"CQG.RTD\"" + SEP + SEP + "\"Contracts\"" + SEP + i_commodity + SEP + "\"name\"" + SEP + "\"" + i_type + "\"))";
		}

		#endregion

		#endregion
	}
}
