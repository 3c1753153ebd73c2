/*
 * Checks the rules behind the dialogs' formulas and input checks by calling FormulaFormatter,
 * ValidatingUtils and RTDParametersDialogFactory directly, with no Excel instance. Each case
 * compares the exact text a call returns, or the exception it throws, against a hand-written
 * expectation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using NordeTia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules that the dialogs' formulas and checks rest on.
    /// </summary>
    public class FormulaRulesTests
    {
        /// <summary>
        /// The expected formulas show the session number turning into one bit: 1 gives 1, 2 gives 2
        /// and 3 gives 4 (1 &lt;&lt; 2). A format name the formatter doesn't know falls back to
        /// "D".
        /// </summary>
        [Theory]
        [InlineData("1", "Bate", "=CQGContractData(\"ES\", \"Bid\", \"1\", \"B\")")]
        [InlineData("3", "Fractions", "=CQGContractData(\"ES\", \"Bid\", \"4\", \"F\")")]
        [InlineData("2", "Unknown", "=CQGContractData(\"ES\", \"Bid\", \"2\", \"D\")")]
        public void SessionBecomesABitMaskAndAnUnknownFormatDisplay(string i_session, string i_format, string i_formula)
        {
            // The instrument is passed already wrapped in quotes and lands in the formula
            // unchanged.
            Assert.Equal(i_formula, FormulaFormatter.GetContractDataFormula("Bid", "\"ES\"", i_session, i_format, false));
        }

        [Fact]
        public void StudyFormulaCarriesTickFilterAndPeriodicRecalculation()
        {
            // Ask plus TS in the tick filter should come out as "A,TS", and the periodic mode with
            // a period of 30 as "EndOfBarAndPeriod 30".
            BarSettings settings = new BarSettings
            {
                m_interval = "D", m_sessionFilter = "", m_customSession = "", m_format = OutputFormat.Display,
                m_tickFilter = new BATSFilter { m_ask = true, m_ts = true },
                m_recalcMode = RecalcMode.EndOfBarAndPeriodically, m_recalcPeriod = 30
            };
            // The parameter pairs should be joined in their given order as "name=value" separated
            // by commas.
            StudySettings study = new StudySettings("CVB", new[] { "Close" },
                new[] { new KeyValuePair<string, string>("VolumeLevel", "10"), new KeyValuePair<string, string>("FlatTicks", "1") });

            // The 4 passed here appears in the formula as "-4".
            Assert.Equal("=RTD(\"CQG.RTD\",,\"StudyData\",B2,\"CVB\",\"VolumeLevel=10,FlatTicks=1\",\"Close\",\"D\",\"-4\",\"\",\"\",\"A,TS\",\"False\",\"D\",\"EndOfBarAndPeriod 30\")",
                         FormulaFormatter.GetStudyDataFormula("B2", settings, study, 4, 0));
            // With 0 and 1 in those two places, the call must throw ArgumentOutOfRangeException
            // instead of returning a formula.
            Assert.Throws<ArgumentOutOfRangeException>(() => FormulaFormatter.GetStudyDataFormula("B2", settings, study, 0, 1));
        }

        [Fact]
        public void UnknownOrTooManyMarketTypesAreRefused()
        {
            Assert.Throws<ArgumentException>(() => FormulaFormatter.ConvertInstrumentTypeFromUIToRTD("Bonds"));
            // Eight entries, all the enum's default value, must be refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => FormulaFormatter.VerifyInstrumentTypes(new InstrumentType[8]));
        }

        /// <summary>
        /// Both names are wrapped in quotes; inside, a doubled quote is allowed, but a single one
        /// must cancel validation.
        /// </summary>
        [Theory]
        [InlineData("\"a\"\"b\"", false)]
        [InlineData("\"a\"b\"", true)]
        public void OnlyDoubledQuotesMayStandInsideAName(string i_text, bool i_cancels)
        {
            // The box gets no Excel application, so only the check on its text is exercised.
            WeltaTo.WeltaTo refEdit = new WeltaTo.WeltaTo { Text = i_text };
            CancelEventArgs e = new CancelEventArgs();
            using (ErrorProvider errors = new ErrorProvider())
            {
                ValidatingUtils.ValidateSingleQuote(refEdit, e, errors, "stray quote");
                Assert.Equal(i_cancels, e.Cancel);
            }
        }

        [Fact]
        public void ACorrectedValueClearsItsError()
        {
            using (ErrorProvider errors = new ErrorProvider())
            using (TextBox box = new TextBox())
            {
                // The first call on the empty box sets the error; after the text is filled in, the
                // second call has to clear it again.
                ValidatingUtils.ValidateEmptyTextControl(box, new CancelEventArgs(), errors, "empty");
                box.Text = "ES";

                ValidatingUtils.ValidateEmptyTextControl(box, new CancelEventArgs(), errors, "empty");

                // ErrorProvider.GetError returns an empty string when a control has no error.
                Assert.Equal("", errors.GetError(box));
            }
        }

        [Fact]
        public void EveryDialogIdGetsThePlaceholderDialog()
        {
            // A null id still yields a dialog, the placeholder one.
            IRTDParametersDialog dialog = RTDParametersDialogFactory.createParametersDialog(null);
            dialog.SetDefaultParameterString("Period", "14");

            // The placeholder ignores the default it was given and answers "DummyParameter" for
            // any name.
            Assert.Equal("DummyParameter", dialog.GetParameterString("Period"));
            // Any other id must give the same dialog type as null.
            Assert.IsType(dialog.GetType(), RTDParametersDialogFactory.createParametersDialog("Other"));
        }
    }
}
