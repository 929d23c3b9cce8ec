// Stand-in for the outside General library: control look-up, access levels, profile keys and
// the Persian/Gregorian date conversions that src/ calls.
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace General
{
    public static class CGeneral
    {
        public enum IdentityItem { Select, Add, Edit, Delete }

        /// <summary>Finds a control by Name at any depth below parent (parent included), or null.</summary>
        public static Control FindControl(Control parent, string sName)
        {
            if (parent == null)
                return null;
            if (parent.Name == sName)
                return parent;
            Control[] found = parent.Controls.Find(sName, true);
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>
        /// True when the access-level set grants the item for the identity. A table with a column
        /// named after the identity grants the items listed in it; a table without one is an
        /// administrator's and grants everything. No table grants nothing.
        /// </summary>
        public static bool GetAccessLevelIdentity(DataSet dsAccessLevel, string sIdentity, IdentityItem enItem)
        {
            if (dsAccessLevel == null || dsAccessLevel.Tables.Count == 0 || dsAccessLevel.Tables[0].Rows.Count == 0)
                return false;
            DataTable table = dsAccessLevel.Tables[0];
            if (!table.Columns.Contains(sIdentity))
                return true;
            foreach (DataRow row in table.Rows)
                if (row[sIdentity].ToString().IndexOf(enItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;
            return false;
        }
    }

    public static class CProfileProccessing
    {
        /// <summary>True when the profile holds a line "Key = Enable".</summary>
        public static bool IsKeyEnable(string sProfile, string sKey)
        {
            if (sProfile == null)
                return false;
            foreach (string sLine in sProfile.Split('\n'))
            {
                string[] saPair = sLine.Split('=');
                if (saPair.Length == 2 && saPair[0].Trim() == sKey)
                    return saPair[1].Trim().Equals("Enable", StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }
    }

    public static class CDateTimeUtility
    {
        private static readonly PersianCalendar persian = new PersianCalendar();

        public static DateTime ConvertPersianToGregorianDateTime(string sYear, string sMonth, string sDay, int nHour, int nMinute, int nSecond, int nMillisecond)
        {
            return persian.ToDateTime(int.Parse(sYear), int.Parse(sMonth), int.Parse(sDay), nHour, nMinute, nSecond, nMillisecond);
        }

        /// <summary>Persian date of a Gregorian one, as "yyyy/MM/dd".</summary>
        public static string ConvertGregorianToPersianDateTime(string sYear, string sMonth, string sDay, int nHour, int nMinute, int nSecond, int nMillisecond)
        {
            return ConvertGregorianToPersianDateTime(new DateTime(int.Parse(sYear), int.Parse(sMonth), int.Parse(sDay), nHour, nMinute, nSecond, nMillisecond)).ToString();
        }

        public static string ConvertGregorianToPersianDateTimeString(string sYear, string sMonth, string sDay)
        {
            return ConvertGregorianToPersianDateTime(sYear, sMonth, sDay, 0, 0, 0, 0);
        }

        /// <summary>The Persian date of dt, as "yyyy/MM/dd".</summary>
        public static CSystemPersianDateTime ConvertGregorianToPersianDateTime(DateTime dt)
        {
            return new CSystemPersianDateTime(persian.GetYear(dt), persian.GetMonth(dt), persian.GetDayOfMonth(dt));
        }
    }

    public struct CSystemPersianDateTime
    {
        public int Year, Month, Day;

        public CSystemPersianDateTime(int nYear, int nMonth, int nDay)
        {
            Year = nYear; Month = nMonth; Day = nDay;
        }

        public override string ToString()
        {
            return Year.ToString("0000") + "/" + Month.ToString("00") + "/" + Day.ToString("00");
        }
    }
}
