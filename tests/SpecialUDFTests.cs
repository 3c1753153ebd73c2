/*
 * Checks SpecialUDF's save and load of the selected range, and its COM registration hooks. The
 * first two tests save a selection, overwrite it, load it back, and compare cells. The last test
 * writes to and cleans up the CLSID key of SpecialUDF under HKEY_CLASSES_ROOT.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using BradaVel;
using Xunit;

namespace Tests
{
    public class SpecialUDFTests
    {
        [Fact]
        public void LoadRangeRestoresWhatSaveRangeSaved()
        {
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            excel.get_Range("B2").Value2 = "old";
            excel.get_Range("B3").Formula = "=SUM(A1:A2)";
            excel.get_Range("B2:C3").Select();
            SpecialUDF udf = new SpecialUDF();

            // The selection B2:C3 is saved, and then every cell in it is overwritten with a
            // formula.
            udf.QUAREVIASaveRange(excel, "first", false);
            excel.get_Range("B2:C3").Value2 = "=NEW()";
            udf.QUAREVIALoadRange();

            // After loading, the top-left cell holds the text passed to the save call, not its
            // earlier "old". B3 gets its formula back, and the empty C2 and C3 come back empty
            // with no formula.
            Assert.Equal("first", excel.get_Range("B2").Value2);
            Assert.Equal("=SUM(A1:A2)", excel.get_Range("B3").Formula);
            Assert.True((bool)excel.get_Range("B3").HasFormula);
            Assert.Null(excel.get_Range("C2").Value2);
            Assert.False((bool)excel.get_Range("C3").HasFormula);
        }

        [Fact]
        public void LoadRangeRestoresTheSheetThatSaveRangeSaved()
        {
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            Worksheet first = (Worksheet)excel.ActiveSheet;
            excel.get_Range("B2").Select();
            SpecialUDF udf = new SpecialUDF();
            udf.QUAREVIASaveRange(excel, "old", false);
            excel.get_Range("B2").Value2 = "=NEW()";
            // The added sheet becomes the active one, so "other" is written to it and not to the
            // saved sheet.
            excel.Worksheets.Add();
            excel.get_Range("B2").Value2 = "other";

            udf.QUAREVIALoadRange();

            // Loading writes only to the sheet the range was saved from; the new sheet's B2 keeps
            // "other".
            Assert.Equal("other", excel.get_Range("B2").Value2);
            first.Activate();
            Assert.Equal("old", excel.get_Range("B2").Value2);
        }

        [Fact]
        public void RegistrationAddsAndRemovesProgrammableKey()
        {
            string clsid = @"CLSID\{" + typeof(SpecialUDF).GUID.ToString().ToUpper() + @"}\";
            // The InprocServer32 key is created beforehand, and its default value is then expected
            // to end in mscoree.dll.
            Registry.ClassesRoot.CreateSubKey(clsid + "InprocServer32").Close();

            SpecialUDF.RegisterFunction(typeof(SpecialUDF));
            Assert.NotNull(Registry.ClassesRoot.OpenSubKey(clsid + "Programmable"));
            Assert.EndsWith("mscoree.dll", (string)Registry.ClassesRoot.OpenSubKey(clsid + "InprocServer32").GetValue(""));

            SpecialUDF.UnregisterFunction(typeof(SpecialUDF));
            Assert.Null(Registry.ClassesRoot.OpenSubKey(clsid + "Programmable"));
            // Deletes the whole CLSID entry so the next run starts without it.
            Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\{" + typeof(SpecialUDF).GUID.ToString().ToUpper() + "}");
        }
    }
}
