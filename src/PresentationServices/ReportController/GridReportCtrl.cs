/*
 * Builds report data for a grid. GetDataSource records the filter form and returns the first table
 * of the DataSet filled by DBAccess.ExecuteQuery. The Rating property composes a SQL query whose
 * WHERE clause comes from that form's date range. Rating reads _para, so GetDataSource must run
 * before Rating is read.
 */
using System;

using System.Data;
using DataAccessServices;
using System.Windows.Forms;
using ELVELIA.PresentationServices.Forms.OtherFrms;

namespace ELVELIA.PresentationServices.ReportController
{
    class GridReportCtrl
    {
        private ReportFilterFrm _para;
        internal DataTable GetDataSource(String p, ReportFilterFrm frm)
        {
            _para = frm;

            DBAccess dbAccess = DBAccess.CreateInstance();
            DataSet ds = new DataSet();

            String stmt = "";
            dbAccess.ExecuteQuery(stmt, out ds);
            return ds.Tables[0];          
        }

        /// <summary>
        /// Returns one WHERE condition. A null or empty value gives (1 = 1), so that filter matches
        /// every row. Single quotes are doubled: field Name, op = and value O'Ha give Name =
        /// 'O''Ha'.
        /// </summary>
        private String Paramenterized(String field, String op, String value)
        {
            if (String.IsNullOrEmpty(value))
                return "(1 = 1)";
            return String.Format("{0} {1} '{2}'", field, op, value.Replace("'", "''"));
        }

        /// <summary>
        /// DateTime.MinValue means no date was chosen and yields the always-true (1 = 1).
        /// </summary>
        private String Paramenterized(String field, String op, DateTime value)
        {
            if (value == DateTime.MinValue)
                return "(1 = 1)";
            // The date is written in the ISO 8601 format, which the database reads the same way
            // regardless of culture.
            return String.Format("{0} {1} '{2}'", field, op, ELVELIA.UTIL.DateTimeUtil.StandardizeDateTime(value));
        }

        #region Report 3
        public String Rating
        {
            get
            {
                // With neither date set, the clause reads WHERE (1 = 1) AND (1 = 1). The aliases
                // become the result's column names, and the last column is CS_CPRP times GPRP for
                // each joined row.
                return String.Format(
            @"
            SELECT c.Cus_Name AS [Khách hàng],
            c.C_Code AS [Hợp đồng],
            c.CS_Code AS [Điều khoản],
            c.CT_Name AS [Loại],
            b.Code AS [Lịch book],
            c.CS_RequestRating AS [Rating yêu cầu],
            b.GPRP AS [GPRP],
            c.CS_CPRP AS [CPRP],
	        c.CS_CPRP * b.GPRP AS [Thành tiền]
            FROM vwContract c
            INNER JOIN BookScheduler b ON c.CS_ID = b.ContractSectionID
            WHERE {0} AND {1}", Paramenterized("c.CS_ValidFrom", ">=", _para.FromDate), Paramenterized("c.CS_ValidTo", "<=", _para.ToDate));
            }
        }
        #endregion
    }
}
