/*
 * Plain value types that carry one bar request's settings: interval, session filter or custom
 * session, an optional tick filter, close equalizing, output format, and a recalculation mode with
 * its period.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace NordeTia
{
    enum OutputFormat
    {
        True,
        Display
    };

    enum RecalcMode
    {
        ExcelInterval,
        EndOfBar, 
        EndOfBarAndPeriodically
    };

    struct BATSFilter
    {
        public bool m_bid;
        public bool m_ask;
        public bool m_ts;
    }

    struct BarSettings
    {
        public String m_interval;
        public String m_sessionFilter;
        public String m_customSession;
        /// <summary>
        /// Nullable, so "no tick filter" stays distinct from a filter whose three flags are all
        /// false.
        /// </summary>
        public BATSFilter? m_tickFilter;
        public bool m_equalizeClose;
        public OutputFormat m_format;
        public RecalcMode m_recalcMode;
        public int m_recalcPeriod;
    }
}
