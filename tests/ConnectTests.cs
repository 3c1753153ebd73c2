using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using NordeTia;
using Xunit;

namespace Tests
{
    public class ConnectTests : IDisposable
    {
        private readonly AddInHost m_host = new AddInHost();

        public void Dispose()
        {
            m_host.Dispose();
        }

        [Fact]
        public void RibbonHasEightButtonsThatOpenTheirDialogsWithPictures()
        {
            // The ribbon XML is in the 2006 custom UI namespace, so buttons must be looked up by
            // that qualified name.
            XNamespace ui = "http://schemas.microsoft.com/office/2006/01/customui";
            XElement[] buttons = XDocument.Parse(m_host.Connect.GetCustomUI("Microsoft.Excel.Workbook"))
                .Descendants(ui + "button").ToArray();

            Assert.Equal(8, buttons.Length);
            foreach (XElement button in buttons)
            {
                object[] control = { new RibbonControl { Id = (string)button.Attribute("id") } };
                int formsBefore = System.Windows.Forms.Application.OpenForms.Count;

                // The onAction and getImage attributes name public methods of Connect. They are
                // called by reflection with the button's id as the control.
                typeof(Connect).GetMethod((string)button.Attribute("onAction")).Invoke(m_host.Connect, control);
                object picture = typeof(Connect).GetMethod((string)button.Attribute("getImage")).Invoke(m_host.Connect, control);

                // The dialog just opened is the first form after those already open, so it sits at
                // index formsBefore.
                Form dialog = System.Windows.Forms.Application.OpenForms[formsBefore];
                Assert.IsAssignableFrom<FormulaParamDialog>(dialog);
                Assert.True(dialog.Visible);
                Assert.IsAssignableFrom<Image>(picture);
            }
            // Eight distinct dialog types among the open forms show that no two buttons open the
            // same dialog.
            Assert.Equal(8, System.Windows.Forms.Application.OpenForms.OfType<FormulaParamDialog>().Select(d => d.GetType()).Distinct().Count());
        }

        [Fact]
        public void ContractsListFillsOneFormulaPerCountedContract()
        {
            InstrumentsDialog dialog = m_host.Open<InstrumentsDialog>("ContractsList");
            AddInHost.Type(dialog, "m_exchangeName", "CME");
            AddInHost.Type(dialog, "m_countryCode", "US");
            AddInHost.Check(dialog, "m_types", "Futures");
            AddInHost.Type(dialog, "m_outRefEdit", "B2");

            m_host.OK(dialog);

            // The 2 is that count, and the last argument runs 0 and then 1 down the rows. B4 stays
            // empty.
            Assert.Equal("=CQGCommodityAbbr(\"CME\",\"futures\",\"US\",2,0)", m_host.Formula("B2"));
            Assert.Equal("=CQGCommodityAbbr(\"CME\",\"futures\",\"US\",2,1)", m_host.Formula("B3"));
            Assert.Equal("", m_host.Formula("B4"));
            Assert.False(m_host.Connect.WaitingDlg.Visible);
        }

        [Fact]
        public void ChartDataFillsARowPerBarAndAColumnPerOutput()
        {
            Form dialog = m_host.Open<ChartStudyData>("ChartData");
            AddInHost.Type(dialog, "m_contractName", "ES");
            // Three bars and the Bar study's five outputs give D2:H4. Time goes in D through Close
            // in H, with offsets 0, -1 and -2 going down, so H4 holds Close at -2.
            AddInHost.Find<NumericUpDown>(dialog, "m_maxCount").Value = 3;
            AddInHost.Type(dialog, "m_outRefEdit", "D2");

            m_host.OK(dialog);

            Assert.Equal("=RTD(\"CQG.RTD\",,\"StudyData\",\"ES\",\"Bar\",\"\",\"Time\",\"5Min\",\"0\",\"\",\"\",\"\",\"False\",\"T\",\"ExcelInterval\")",
                         m_host.Formula("D2"));
            Assert.Equal("=RTD(\"CQG.RTD\",,\"StudyData\",\"ES\",\"Bar\",\"\",\"Close\",\"5Min\",\"-2\",\"\",\"\",\"\",\"False\",\"T\",\"ExcelInterval\")",
                         m_host.Formula("H4"));
            // Only the Time column gets a date format; the other columns keep General.
            Assert.Equal("m/d/yy hh:mm", m_host.Excel.get_Range("D4").NumberFormat);
            Assert.Equal("General", m_host.Excel.get_Range("E4").NumberFormat);
            Assert.Equal("", m_host.Formula("D5"));
            Assert.Equal("", m_host.Formula("I2"));
        }

        [Fact]
        public void ChartDataOverAWideSelectionAsksBeforeFillingCellsThatHoldValues()
        {
            // H2:H3 fall inside the area the fill would cover, so their values raise a Question
            // box first.
            m_host.Excel.get_Range("H2:H3").Value2 = "old";
            Form dialog = m_host.Open<ChartStudyData>("ChartData");
            AddInHost.Type(dialog, "m_contractName", "ES");
            AddInHost.Find<NumericUpDown>(dialog, "m_maxCount").Value = 3;
            AddInHost.Type(dialog, "m_outRefEdit", "D2:E2");

            Assert.Equal("Question", AddInHost.CancelMessageBox(() => m_host.OK(dialog)));

            // Cancelling that box writes nothing at all, not even the first cell.
            Assert.Equal("old", m_host.Formula("H2"));
            Assert.Equal("", m_host.Formula("D2"));
        }

        [Fact]
        public void UndoGivesTheCellsBackAsTheyWere()
        {
            m_host.Excel.get_Range("B5").Value2 = "kept";
            InstrumentsDialog dialog = m_host.Open<InstrumentsDialog>("ContractsList");
            AddInHost.Type(dialog, "m_exchangeName", "EUREX");
            AddInHost.Type(dialog, "m_outRefEdit", "B2");
            m_host.OK(dialog);
            // The empty type list is written as an empty string and the empty country as a missing
            // argument. 3 is the count and 2 the index of the last row.
            Assert.Equal("=CQGCommodityAbbr(\"EUREX\",\"\",,3,2)", m_host.Formula("B4"));
            Assert.Equal("Cancel insertion by ribbon", m_host.Excel.UndoCaption);

            // Running the macro behind the registered undo step clears the filled rows and leaves
            // B5 as it was.
            m_host.Excel.Run(m_host.Excel.UndoMacro);

            Assert.Equal("", m_host.Formula("B2"));
            Assert.Equal("", m_host.Formula("B4"));
            Assert.Equal("kept", m_host.Formula("B5"));
        }
    }
}
