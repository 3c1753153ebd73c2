/*
 * Drives InstrumentsDialog the way a user would: it types into its boxes, clicks its buttons, and
 * then reads back the error marks, the FormulaFilled event and the properties the dialog exposes.
 * Each test runs against a live Excel application and a dialog that is already shown.
 */
using System;
using System.Windows.Forms;
using NordeTia;
using Xunit;

using Excel = Microsoft.Office.Interop.Excel;

namespace Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and calls Dispose after it, so each test starts
    /// with its own dialog and Excel application.
    /// </summary>
    public class InstrumentsDialogTests : IDisposable
    {
        private readonly Excel.Application m_excel = new Excel.Application();
        private readonly InstrumentsDialog m_dialog;
        /// <summary>
        /// Set only by the dialog's FormulaFilled event, so it stays false whenever OK is refused.
        /// </summary>
        private bool m_filled;

        public InstrumentsDialogTests()
        {
            m_dialog = new InstrumentsDialog(m_excel);
            m_dialog.FormulaFilled += (sender, e) => m_filled = true;
            // Button.PerformClick raises Click only on a button that can be selected, and that
            // requires its form to be shown.
            m_dialog.Show();
        }

        public void Dispose()
        {
            m_dialog.Dispose();
        }

        /// <summary>
        /// Typed with the focus left on the first box, as the dialog shows: Mono can't move focus
        /// off a box whose check fails. The exchange box, which follows the selection, comes last.
        /// </summary>
        private void fill(string i_exchange, string i_country, string i_output)
        {
            AddInHost.Find<WeltaTo.WeltaTo>(m_dialog, "m_outRefEdit").Text = i_output;
            AddInHost.Find<WeltaTo.WeltaTo>(m_dialog, "m_countryCode").Text = i_country;
            AddInHost.Find<WeltaTo.WeltaTo>(m_dialog, "m_exchangeName").Text = i_exchange;
            // OK runs the dialog's checks, and FormulaFilled fires only if all of them pass.
            AddInHost.Find<Button>(m_dialog, "btnOK").PerformClick();
        }

        [Fact]
        public void SelectAllAndNoneCheckAndUncheckEveryMarketType()
        {
            AddInHost.Find<Button>(m_dialog, "m_selectAllBtn").PerformClick();
            Assert.Equal(7, m_dialog.InstrumentTypes.Length);

            AddInHost.Find<Button>(m_dialog, "m_selectNoneBtn").PerformClick();
            Assert.Empty(m_dialog.InstrumentTypes);
        }

        /// <summary>
        /// Each row holds one mistake and names the box that must carry the error. In the last two
        /// rows the odd value is an address typed into the exchange or country box, yet the error
        /// is expected on the output box.
        /// </summary>
        [Theory]
        [InlineData("", "US", "D1", "m_exchangeName")]
        [InlineData("CME", "USA", "D1", "m_countryCode")]
        [InlineData("CME", "US", "D1:", "m_outRefEdit")]
        [InlineData("B2", "US", "A1:C3", "m_outRefEdit")]
        [InlineData("CME", "$C$3", "C1:C5", "m_outRefEdit")]
        public void MistakeCancelsOKWithAnErrorOnItsBox(string i_exchange, string i_country, string i_output, string i_box)
        {
            fill(i_exchange, i_country, i_output);

            Assert.False(m_filled);
            Assert.NotEmpty(AddInHost.ErrorOn(m_dialog, i_box));
        }

        [Fact]
        public void AWrongCountryKeepsItsErrorButLetsTheExchangeBoxBeLeft()
        {
            AddInHost.Find<WeltaTo.WeltaTo>(m_dialog, "m_countryCode").Text = "USA";
            // Typed in, not assigned, so the exchange box holds the focus before it is left.
            AddInHost.Type(m_dialog, "m_exchangeName", "\"CME\"");

            // Moving the focus away must succeed even though the country box still fails its
            // check.
            AddInHost.Find<WeltaTo.WeltaTo>(m_dialog, "m_outRefEdit").Focus();

            Assert.False(AddInHost.Find<WeltaTo.WeltaTo>(m_dialog, "m_exchangeName").ContainsFocus);
            Assert.NotEmpty(AddInHost.ErrorOn(m_dialog, "m_countryCode"));
        }

        [Fact]
        public void ValidInputReachesFillFormula()
        {
            // Ticks two entries of the market-type list, in list order.
            AddInHost.Check(m_dialog, "m_types", "Futures", "Stocks");

            // The exchange is given bare and the country already quoted; both are expected back
            // quoted.
            fill("CME", "\"US\"", "D1:D3");

            Assert.True(m_filled);
            Assert.Equal("\"CME\"", m_dialog.ExchangeName);
            Assert.Equal("\"US\"", m_dialog.CountryCode);
            Assert.Equal(new[] { InstrumentType.Futures, InstrumentType.Stocks }, m_dialog.InstrumentTypes);
            // The address is read without $ signs so it can be compared with the typed text.
            Assert.Equal("D1:D3", m_dialog.OutputRange.get_Address(false, false, Excel.XlReferenceStyle.xlA1));
        }
    }
}
