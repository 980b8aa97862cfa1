/*
 * Adds two extension methods on DateTime that move a date back to the first day of its week or of
 * its month. Both return the result at midnight.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Helpers;
using DevExpress.Utils.Design;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.Persistent.Base.ReportsV2;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Printing;
using DevExpress.XtraTreeList;


namespace LogoUretim.Module.BusinessObjects.System
{
    public static class DateTimeExtensions
    {
        // Hafta başlangıcı
        public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek)
        {
            // This is the number of days elapsed since the requested first day, using DayOfWeek's
            // numbering where Sunday is 0 and Saturday is 6.
            int diff = (int)dt.DayOfWeek - (int)startOfWeek;
            // A negative difference means the start day comes later in that numbering. For
            // example, dt on a Sunday (0) with Monday (1) as the start gives -1, plus 7 is 6, so
            // it steps back six days to the previous Monday.
            if (diff < 0)
            {
                diff += 7;
            }

            // Date drops the time of day, so a Wednesday at 15:30 with a Monday start becomes
            // Monday at 00:00.
            return dt.AddDays(-1 * diff).Date;
        }

        // Ayın başlangıcı
        public static DateTime StartOfMonth(this DateTime dt)
        {
           // This keeps the year and month, uses day 1 and midnight. The input's time of day is
           // lost, and the result has DateTimeKind.Unspecified whatever the input's Kind was.
           return new DateTime(dt.Year, dt.Month, 1);
        }
    }
}
