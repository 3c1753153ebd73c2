/*
 * Lets Excel save the contents of the current selection and later write them back.
 * QUAREVIASaveRange must run first: it keeps the Application, the selection's address, each cell's
 * formula or value with a flag saying which, and one separate value for the active cell.
 * QUAREVIALoadRange reads that shared state, finds the same address again, clears it and rewrites
 * every cell. It then puts the separate active-cell value into the top-left cell. The static
 * registry functions add keys under this class's CLSID when the assembly is registered for COM,
 * and remove the Programmable key when it is unregistered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Microsoft.Office.Interop.Excel;

namespace BradaVel
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [Guid("877B453F-80BF-41e6-B7E9-645272046C05")]
    public class SpecialUDF 
    {
        private string m_sOldAddress;
        /// <summary>
        /// Indexed [row, column] from zero. Key holds either the formula text or Value2, and Value
        /// is true when Key is a formula.
        /// </summary>
        private KeyValuePair<object, bool>[,] m_savedValues;
        /// <summary>
        /// Uses the same pairing for i_value. It is written last on load, so it replaces whatever
        /// was saved for the top-left cell.
        /// </summary>
        private KeyValuePair<object, bool> m_activeCellValue;
        private Microsoft.Office.Interop.Excel.Application m_applicationObject;
        
        public SpecialUDF()
        { }

        /// <summary>
        /// i_app must be an Excel Application and i_isFormula a boxed bool, otherwise the casts
        /// throw. A second call replaces all saved state.
        /// </summary>
        public int QUAREVIASaveRange(object i_app,
                                object i_value,
                                object i_isFormula)
        {
            m_applicationObject = (Microsoft.Office.Interop.Excel.Application)i_app;
            m_activeCellValue = new KeyValuePair<object, bool>(i_value, (bool)i_isFormula);

            Microsoft.Office.Interop.Excel.Range selection = (Microsoft.Office.Interop.Excel.Range)m_applicationObject.Selection;
            // Relative A1 address with its workbook and sheet, so on load it resolves to the same
            // cells whichever sheet is active then.
            m_sOldAddress = selection.get_Address(false, false, XlReferenceStyle.xlA1, true, Type.Missing);
            // The array has the same shape as the selection; for example, B2:D3 gives a 2 by 3
            // array.
            m_savedValues = new KeyValuePair<object, bool>[selection.Rows.Count, selection.Columns.Count];

            for (int i = 0; i < selection.Rows.Count; ++i)
            {
                for (int j = 0; j < selection.Columns.Count; ++j)
                {
                    // Excel's Cells is indexed from 1, so m_savedValues[0,0] holds B2 for a
                    // selection of B2:D3.
                    Microsoft.Office.Interop.Excel.Range currentCell = (Microsoft.Office.Interop.Excel.Range)selection.Cells[i + 1, j + 1];
                    if ((bool)currentCell.HasFormula)
                        m_savedValues[i, j] = new KeyValuePair<object, bool>(currentCell.Formula, true);
                    else
                        m_savedValues[i, j] = new KeyValuePair<object, bool>(currentCell.Value2, false);
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns 0 whether or not the restore succeeded; any failure only shows the message box.
        /// </summary>
        public int QUAREVIALoadRange()
        {
            try
            {
                // m_savedValues is null until QUAREVIASaveRange has run; reading its Length then
                // throws and ends in the message box rather than a crash.
                if (m_savedValues.Length > 0 && m_applicationObject != null)
                {
                    Microsoft.Office.Interop.Excel.Range originalRange = m_applicationObject.get_Range(m_sOldAddress, Type.Missing);
                    {
                        // ClearContents empties the whole range before rewriting, so cells saved
                        // as empty stay empty; their formatting stays.
                        originalRange.ClearContents();
                        // The loop bounds come from the range found again from the saved address.
                        // That address was taken from the same selection, so its size matches the
                        // array.
                        for (int i = 0; i < originalRange.Rows.Count; ++i)
                        {
                            for (int j = 0; j < originalRange.Columns.Count; ++j)
                            {
                                Microsoft.Office.Interop.Excel.Range currentCell = (Microsoft.Office.Interop.Excel.Range)originalRange.Cells[i + 1, j + 1];
                                if (m_savedValues[i, j].Value)
                                    currentCell.Formula = m_savedValues[i, j].Key;
                                else
                                    currentCell.Value2 = m_savedValues[i, j].Key;
                            }
                        }

                        // Overwrites the value just restored to [0,0] with the value passed to
                        // QUAREVIASaveRange.
                        Microsoft.Office.Interop.Excel.Range activeCell = (Microsoft.Office.Interop.Excel.Range)originalRange.Cells[1, 1];
                        if (m_activeCellValue.Value)
                            activeCell.Formula = m_activeCellValue.Key;
                        else
                            activeCell.Value2 = m_activeCellValue.Key;
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Could not complete operation.");
            }
            return 0;
        }
        

        //**********************
        //Registry Functions
        //**********************

        [ComRegisterFunction]
        public static void RegisterFunction(Type type)
        {
            // Add the 'Programmable' key, so it appears in the registry as a COM object
            Registry.ClassesRoot.CreateSubKey(GetSubKeyName(type, "Programmable")).Close();
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(GetSubKeyName(type, "InprocServer32")))
            {
                // The unnamed default value points at mscoree.dll in the system directory, which
                // loads the .NET runtime for this in-process COM server.
                key.SetValue("", System.Environment.SystemDirectory + @"\mscoree.dll", RegistryValueKind.String);
            }
        }

        [ComUnregisterFunction]
        public static void UnregisterFunction(Type type)
        {
            // Passing false means a missing key does not throw.
            Registry.ClassesRoot.DeleteSubKey(GetSubKeyName(type, "Programmable"), false);
        }

        /// <summary>
        /// Builds a path such as CLSID\{877B453F-80BF-41E6-B7E9-645272046C05}\Programmable, with
        /// the GUID in upper case and wrapped in braces.
        /// </summary>
        private static string GetSubKeyName(Type type, string subKeyName)
        {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append(@"CLSID\{");
            s.Append(type.GUID.ToString().ToUpper());
            s.Append(@"}\");
            s.Append(subKeyName);
            return s.ToString();
        }

    }//End class
}//End namespace
