/*
 * Helpers for WinForms Validating events. Most of them build a check that returns an error
 * message, or an empty string or null on success, and pass it to Validate. Validate shows the
 * message on the control through the ErrorProvider and cancels the event on failure. The checks
 * cover empty text, quote use, one of two fields filled, checked items, Excel range text that
 * resolves against the given Application, and input and output ranges that do not overlap.
 * ValidateFloatNumber sets the error and Cancel itself instead of going through Validate.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using WeltaTo;
using System.Collections.Generic;

namespace NordeTia
{
    internal static class ValidatingUtils
    {
        public delegate string Checker();

        /// <summary>
        /// Fails when the control's text is null or empty, showing i_errorDesc.
        /// </summary>
        public static void ValidateEmptyTextControl( Control i_control, System.ComponentModel.CancelEventArgs i_arg, ErrorProvider i_errorProvider, string i_errorDesc)
        {
            Validate( i_control, i_arg, i_errorProvider, delegate()
                {
                    return String.IsNullOrEmpty( i_control.Text ) ? i_errorDesc : String.Empty;
                }
            );
        }

        /// <summary>
        /// Allows double quotes only as an outer pair or as doubled quotes inside. For example,
        /// "a""b" trims to a""b, then drops the "" to give ab, and passes. a"b keeps its quote and
        /// fails. A lone " is not stripped, because Length must exceed 1, so it fails.
        /// </summary>
        public static void ValidateSingleQuote(WeltaTo.WeltaTo i_control, System.ComponentModel.CancelEventArgs i_arg, ErrorProvider i_errorProvider, string i_errorDesc)
        {
            Validate( i_control, i_arg, i_errorProvider, delegate()
                {
                    string val = i_control.Text.Trim();
                    if ( val.StartsWith( "\"" ) && val.EndsWith( "\"" ) && val.Length > 1 )
                    {
                        val = val.Substring(1, val.Length - 2);
                    }
                    // Replace with a null new value removes every doubled quote, so any quote left
                    // after this is a stray single one.
                    val = val.Replace( "\"\"" , null );

                    return val.Contains("\"")? i_errorDesc : string.Empty;
                }
            );
        }

        /// <summary>
        /// Runs the same both-empty check on each control, so both show the message. The check
        /// passes as soon as either control has text.
        /// </summary>
        public static void ValidateEmptyOneOfRefs(WeltaTo.WeltaTo i_controlA, 
                                                  WeltaTo.WeltaTo i_controlB, 
                                                  System.ComponentModel.CancelEventArgs i_arg, 
                                                  ErrorProvider i_errorProvider, 
                                                  string i_errorDesc)
        {
            Validate( i_controlA, i_arg, i_errorProvider, delegate()
                {
                    return i_controlA.Text.Length == 0 && i_controlB.Text.Length == 0 ? i_errorDesc : string.Empty;
                }
            );

            Validate( i_controlB, i_arg, i_errorProvider, delegate()
                {
                    return i_controlA.Text.Length == 0 && i_controlB.Text.Length == 0 ? i_errorDesc : string.Empty;
                }
            );
        }

        /// <summary>
        /// Fails when no item in the ListView is checked.
        /// </summary>
        public static void ValidateCheckedElements( ListView i_control, 
                                                    System.ComponentModel.CancelEventArgs i_arg, 
                                                    ErrorProvider i_errorProvider, 
                                                    string i_errorDesc)
        {
            Validate( i_control, i_arg, i_errorProvider, delegate()
                {
                    return i_control.CheckedIndices.Count == 0 ? i_errorDesc : string.Empty;
                }
            );
        }

        /// <summary>
        /// Fails when Excel cannot resolve the text as a range.
        /// </summary>
        public static void ValidateRange(WeltaTo.WeltaTo i_control, System.ComponentModel.CancelEventArgs i_arg, ErrorProvider i_errorProvider, Microsoft.Office.Interop.Excel.Application i_app)
        {
            Validate( i_control, i_arg, i_errorProvider, delegate()
            {
                Range outputRange = GetOutputRange( i_app, i_control.Text );
                if ( outputRange == null )
                {
                    return "Incorrect range";
                }
                // Null counts as success: Validate treats it like an empty string.
                return null;
            }
            );
        }

        /// <summary>
        /// Cancels the event on a non-empty error. Once an earlier check of the event has failed, a
        /// success keeps the control's error, so a message set by another check on the same control
        /// is not cleared here; otherwise a success clears the error left from before.
        /// </summary>
        public static void Validate( Control i_control, System.ComponentModel.CancelEventArgs i_arg, ErrorProvider i_errorProvider, Checker i_checkConsistency )
        {
            string error = i_checkConsistency();

            if ( !String.IsNullOrEmpty( error ) )
            {
                i_arg.Cancel = true;
            }
            else if(i_arg.Cancel && i_errorProvider.GetError(i_control).Length != 0)
            {
                error = i_errorProvider.GetError(i_control);
            }
            i_errorProvider.SetError(i_control, error);

        }

        /// <summary>
        /// Returns null instead of throwing when get_Range raises any exception, so callers test
        /// for null rather than catch.
        /// </summary>
        public static Range GetOutputRange(Microsoft.Office.Interop.Excel.Application i_app, string i_range)
        {
            try
            {
                return i_app.get_Range(i_range);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Parses with double.TryParse and checks an inclusive range: with bounds 0 and 100, 100
        /// passes and 100.5 fails. Because it sets the error directly, a success here always clears
        /// the control's error, even after an earlier check in the same event failed.
        /// </summary>
        public static void ValidateFloatNumber(Control i_control, System.ComponentModel.CancelEventArgs i_arg, ErrorProvider i_errorProvider, double i_min, double i_max)
        {
            double n;
            if (!double.TryParse(i_control.Text, out n ))
            {
                i_errorProvider.SetError(i_control, "Incorrect numeric format");
                i_arg.Cancel = true;
                return;
            }
            if (i_min > n  || i_max < n)
            {
                String str = String.Format("Number must be between {0} and {1}" , i_min, i_max );
                i_errorProvider.SetError(i_control, str );
                i_arg.Cancel = true;
            }
            else
            {
                i_errorProvider.SetError(i_control, String.Empty);
            }
        }

        /// <summary>
        /// Checks a list supplied by the caller, not the control's own CheckedIndices, and stops at
        /// the first checked item. An empty list fails. The message is shown on i_sender.
        /// </summary>
        public static void ValidateCheckedList( Control i_sender, 
                                                List<ListViewItem> i_list,
                                                System.ComponentModel.CancelEventArgs i_arg, 
                                                ErrorProvider i_errorProvider, string i_errorDesc )
        {
            Validate( i_sender, i_arg, i_errorProvider, delegate()
            {
                foreach( ListViewItem i in i_list)
                {
                    if ( i.Checked )
                    {
                        return string.Empty;
                    }
                }
                return i_errorDesc;
            });
        }


        /// <summary>
        /// The error is placed on the output control only.
        /// </summary>
        public static void ValidateRangesIntersection(  WeltaTo.WeltaTo i_inControl,
                                                        WeltaTo.WeltaTo i_outControl, 
                                                        System.ComponentModel.CancelEventArgs i_arg, 
                                                        ErrorProvider i_errorProvider, 
                                                        Microsoft.Office.Interop.Excel.Application i_app,
                                                        string i_errorDesc )
        {
            Validate( i_outControl, i_arg, i_errorProvider, delegate()
            {
                // The overlap is tested only when both controls report GetIsRange. Otherwise the
                // pair passes.
                if ( i_inControl.GetIsRange() && i_outControl.GetIsRange() )
                {
                    // Application.Intersect takes a long fixed list of range arguments, so the
                    // unused ones are filled with Type.Missing.
                    object miss = System.Type.Missing;
                    Range intersectedRange = i_app.Intersect( GetOutputRange( i_app, i_inControl.Text ),
                                                                GetOutputRange( i_app, i_outControl.Text ), 
                                                                miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss,miss, miss, miss, miss, miss, miss,
                                                                miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss);
                    // A non-null intersection means the two ranges share cells.
                    if ( intersectedRange != null )
                    {
                        return i_errorDesc;
                    }
                }

                return string.Empty;
            } 
            );
        }
    }
}
