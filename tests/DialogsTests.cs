using System;
using System.Windows.Forms;
using NordeTia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each dialog opened from its ribbon button, a mistake that its checks catch, then its
    /// formulas read back from the sheet.
    /// </summary>
    public class DialogsTests : IDisposable
    {
        private readonly AddInHost m_host = new AddInHost();

        public void Dispose()
        {
            m_host.Dispose();
        }

        [Fact]
        public void FuturesListFillsOneArrayFormulaOverTheCount()
        {
            Form dialog = m_host.Open<DerivativeContractsListDialog>("DerivativesList");
            AddInHost.Type(dialog, "m_outRefEdit", "C2");
            m_host.OK(dialog);
            // With no commodity the check fails on m_commodity, and C2 stays empty.
            Assert.NotEmpty(AddInHost.ErrorOn(dialog, "m_commodity"));
            Assert.Equal("", m_host.Formula("C2"));

            AddInHost.Type(dialog, "m_commodity", "ES");
            AddInHost.Type(dialog, "m_outRefEdit", "C2");
            m_host.OK(dialog);

            Assert.Equal("=CQGFuturesList(\"ES\")", m_host.Formula("C2"));
            Assert.Equal("=CQGFuturesList(\"ES\")", m_host.Formula("C4"));
            Assert.Equal("", m_host.Formula("C5"));
        }

        [Fact]
        public void OptionsListCoversTheStrikesAroundTheMoney()
        {
            Form dialog = m_host.Open<DerivativeContractsListDialog>("DerivativesList");
            AddInHost.Type(dialog, "m_commodity", "ES");
            AddInHost.Find<RadioButton>(dialog, "m_options").Checked = true;
            AddInHost.Find<NumericUpDown>(dialog, "m_lessAtTheMoney").Value = 2;
            AddInHost.Find<NumericUpDown>(dialog, "m_greaterAtTheMoney").Value = 1;
            AddInHost.Find<RadioButton>(dialog, "m_put").Checked = true;
            AddInHost.Type(dialog, "m_outRefEdit", "E2");

            m_host.OK(dialog);

            // Two strikes below and one above are written as "-2,1", and the formula covers four
            // rows, E2:E5.
            Assert.Equal("=CQGOptions(\"ES\", \"1\", \"-2,1\", \"Put\")", m_host.Formula("E2"));
            Assert.Equal("=CQGOptions(\"ES\", \"1\", \"-2,1\", \"Put\")", m_host.Formula("E5"));
            Assert.Equal("", m_host.Formula("E6"));

            // Undo clears the array formula from its first cell too.
            m_host.Excel.Run(m_host.Excel.UndoMacro);
            Assert.Equal("", m_host.Formula("E2"));
        }

        [Fact]
        public void ContractDataFillsAFormulaPerFieldWithOrWithoutLabels()
        {
            ContractDataDialog dialog = m_host.Open<ContractDataDialog>("ContractData");
            AddInHost.Type(dialog, "m_contract", "ES");
            AddInHost.Check(dialog, "m_fields", "LastTrade", "Bid");
            AddInHost.Find<NumericUpDown>(dialog, "m_session").Value = 2;
            AddInHost.Type(dialog, "m_outRefEdit", "abc");
            m_host.OK(dialog);
            // "abc" is not a cell address, so the error lands on the output box.
            Assert.NotEmpty(AddInHost.ErrorOn(dialog, "m_outRefEdit"));
            Assert.Equal("", m_host.Formula("A1"));

            AddInHost.Type(dialog, "m_outRefEdit", "B2");
            m_host.OK(dialog);

            // Each checked field gets its own formula down the column, with the session and the
            // format written as quoted strings.
            Assert.Equal("=CQGContractData(\"ES\", \"LastTrade\", \"2\", \"T\")", m_host.Formula("B2"));
            Assert.Equal("=CQGContractData(\"ES\", \"Bid\", \"2\", \"T\")", m_host.Formula("B3"));
            // After a fill, the output range moves below the filled cells, two rows for two
            // fields. The checked fields are cleared, so the next OK needs them checked again.
            Assert.Equal("B4:B5", dialog.OutputRange.get_Address(false, false, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1));
            Assert.Empty(dialog.Fields);

            AddInHost.Check(dialog, "m_fields", "LastTrade", "Bid");
            AddInHost.Find<CheckBox>(dialog, "m_insertLabel").Checked = true;
            m_host.OK(dialog);

            Assert.Equal("LastTrade", m_host.Formula("B4"));
            // With labels, each field's name goes in column B, and the formula moves to column C
            // and reads the field from its label cell.
            Assert.Equal("=CQGContractData(\"ES\", B4, \"2\", \"T\")", m_host.Formula("C4"));
            Assert.Equal("Bid", m_host.Formula("B5"));
            Assert.Equal("=CQGContractData(\"ES\", B5, \"2\", \"T\")", m_host.Formula("C5"));
        }

        [Fact]
        public void DomDataFillsOneArrayFormulaOverFieldsByBidsAndAsks()
        {
            Form dialog = m_host.Open<DomDataDialog>("DomData");
            AddInHost.Type(dialog, "m_contract", "\"E\"S\"");
            AddInHost.Check(dialog, "m_fields", "Price", "Volume");
            AddInHost.Find<NumericUpDown>(dialog, "m_countBids").Value = 2;
            AddInHost.Find<NumericUpDown>(dialog, "m_countAsks").Value = 3;
            AddInHost.Find<ComboBox>(dialog, "m_typeFormat").SelectedItem = FormulaFormatter.FORMAT_DISPLAY;
            AddInHost.Type(dialog, "m_outRefEdit", "B2");
            m_host.OK(dialog);
            // A contract with stray quotes is refused on m_contract.
            Assert.NotEmpty(AddInHost.ErrorOn(dialog, "m_contract"));
            Assert.Equal("", m_host.Formula("B2"));

            AddInHost.Type(dialog, "m_contract", "ES");
            AddInHost.Type(dialog, "m_outRefEdit", "B2");
            m_host.OK(dialog);

            // Two fields give two columns and 2 bids plus 3 asks give five rows, B2:C6. The depth
            // is written asks first, as 3:2, and the Display format as D.
            Assert.Equal("=CQGDOMData(\"ES\", \"Price,Volume\", \"3:2\", \"D\")", m_host.Formula("B2"));
            Assert.Equal("=CQGDOMData(\"ES\", \"Price,Volume\", \"3:2\", \"D\")", m_host.Formula("C6"));
            Assert.Equal("", m_host.Formula("B7"));
            Assert.Equal("", m_host.Formula("D2"));
        }

        [Fact]
        public void ExchangeInfoFillsAFormulaPerCheckedField()
        {
            Form dialog = m_host.Open<ExchangeInfoDialog>("ExchangeInfo");
            AddInHost.Type(dialog, "m_exchangeAbbr", "CME");
            AddInHost.Type(dialog, "m_outRefEdit", "B2");
            m_host.OK(dialog);
            // With no field checked, the error lands on m_fields.
            Assert.NotEmpty(AddInHost.ErrorOn(dialog, "m_fields"));
            Assert.Equal("", m_host.Formula("B2"));

            AddInHost.Check(dialog, "m_fields", "Name", "Status");
            m_host.OK(dialog);

            // One formula per checked field, down from B2.
            Assert.Equal("=QUAREVIAExchangeFullName(\"CME\")", m_host.Formula("B2"));
            Assert.Equal("=QUAREVIAExchangeStatus(\"CME\")", m_host.Formula("B3"));
            Assert.Equal("", m_host.Formula("B4"));
        }

        [Fact]
        public void ExchangesListFillsAFormulaPerFieldAndCountedExchange()
        {
            Form dialog = m_host.Open<ExchangesDataDialog>("ExchangesList");
            AddInHost.Check(dialog, "m_fields", "abbreviation", "status");
            AddInHost.Check(dialog, "m_types", "Futures");
            AddInHost.Find<CheckBox>(dialog, "m_onlyAvailable").Checked = true;
            AddInHost.Type(dialog, "m_outRefEdit", "B2:");
            m_host.OK(dialog);
            // "B2:" is not a full address, so it is refused on the output box.
            Assert.NotEmpty(AddInHost.ErrorOn(dialog, "m_outRefEdit"));

            AddInHost.Type(dialog, "m_outRefEdit", "B2");
            m_host.OK(dialog);

            Assert.Equal("=CQGExchangesCollection(\"abbreviation\",\"futures\",\"enabled\",2,0)", m_host.Formula("B2"));
            Assert.Equal("=CQGExchangesCollection(\"status\",\"futures\",\"enabled\",2,1)", m_host.Formula("C3"));
            Assert.Equal("", m_host.Formula("B4"));
        }

        [Fact]
        public void ExchangesListWhoseOutputTurnsWrongWhileCountingShowsAnError()
        {
            Form dialog = m_host.Open<ExchangesDataDialog>("ExchangesList");
            AddInHost.Check(dialog, "m_fields", "abbreviation");
            AddInHost.Check(dialog, "m_types", "Futures");
            AddInHost.Type(dialog, "m_outRefEdit", "B2");
            // OK is clicked with no wait, and the output is broken while the count is still
            // awaited.
            AddInHost.Find<Button>(dialog, "btnOK").PerformClick();
            AddInHost.Type(dialog, "m_outRefEdit", "B2:");

            // Waiting then runs until the fill meets the broken output and shows an Error box,
            // which CancelMessageBox closes.
            Assert.Equal("Error", AddInHost.CancelMessageBox(m_host.Wait));
            // After that error, the waiting dialog is hidden as well.
            Assert.False(m_host.Connect.WaitingDlg.Visible);
        }

        [Fact]
        public void OrderDataFillsAFormulaPerCheckedField()
        {
            Form dialog = m_host.Open<OrderDataDialog>("OrderData");
            AddInHost.Type(dialog, "m_contract", "ES");
            AddInHost.Check(dialog, "m_fields", "Side", "Price");
            AddInHost.Type(dialog, "m_outRefEdit", "B2");
            m_host.OK(dialog);
            // With no account, the check fails on m_account.
            Assert.NotEmpty(AddInHost.ErrorOn(dialog, "m_account"));
            Assert.Equal("", m_host.Formula("B2"));

            AddInHost.Type(dialog, "m_account", "12345");
            AddInHost.Type(dialog, "m_outRefEdit", "B2");
            m_host.OK(dialog);

            // The account is written quoted, and the formula ends with an empty last argument.
            Assert.Equal("=CQGOrdersWorking(\"ES\", \"12345\", \"Side\", )", m_host.Formula("B2"));
            Assert.Equal("=CQGOrdersWorking(\"ES\", \"12345\", \"Price\", )", m_host.Formula("B3"));
            Assert.Equal("", m_host.Formula("B4"));
        }
    }
}
