/*
 * Gathers a commodity reference, the kind of derivatives to list and, for options, a series,
 * strike counts and call or put, on top of the shared formula-parameter dialog. The getters read
 * live control state, and the option values can be read whatever kind is chosen. validateControls
 * checks the commodity box and the output range.
 */
using System.ComponentModel;

using Excel = Microsoft.Office.Interop.Excel;

namespace NordeTia
{
    /// <summary>
    /// Provides controls and validation for the futures, options and fixed income lists of a
    /// commodity.
    /// </summary>
    public sealed partial class DerivativeContractsListDialog : FormulaParamDialog
    {
        public enum CommodityType
        {
            eFuture,
            eOption,
            eFixedIncome
        }

        public DerivativeContractsListDialog(Excel.Application i_app)
            : base(i_app)
        {
            InitializeComponent();
            m_description.Text = "Select a commodity and the kind of its contracts to list";
            m_commodity.SetApplication(Application);
        }

        public CommodityType GetCommodityType
        {
            get
            {
                // Options takes precedence, then fixed income; futures is returned when neither is
                // checked, and it is also the designer default.
                if (m_options.Checked)
                    return CommodityType.eOption;
                return m_fixedIncome.Checked ? CommodityType.eFixedIncome : CommodityType.eFuture;
            }
        }

        /// <summary>
        /// A cell address or a quoted name.
        /// </summary>
        public string Commodity
        {
            get { return m_commodity.Text; }
        }

        public uint OptionsSeries
        {
            // The casts cannot go negative: the series runs from 1 to 99, and each strike count
            // runs from 0 to 100 with a default of 5.
            get { return (uint)m_optionsSeries.Value; }
        }

        public uint OptionLessAtTheMoney
        {
            get { return (uint)m_lessAtTheMoney.Value; }
        }

        public uint OptionGreaterAtTheMoney
        {
            get { return (uint)m_greaterAtTheMoney.Value; }
        }

        public bool IsOptionCall
        {
            // Call and put share the option group box, so false means put.
            get { return m_call.Checked; }
        }

        protected override void validateControls(CancelEventArgs i_arg)
        {
            // Same order as the contract dialog but without the field-list check; all four checks
            // run even if an earlier one fails.
            outputRange_Validating(m_outRefEdit, i_arg);
            refEditEmpty_Validating(m_commodity, i_arg);
            refEditSingleQuote_Validating(m_commodity, i_arg);
            rangesIntersection_Validating(m_commodity, m_outRefEdit, i_arg);
        }
    }
}
