/*
 * Holds one row of a contract listing report: customer, contract code, sign date, section values,
 * discount, two status-like strings and content text. Fill maps each row of a DataSet's first
 * table, by column position, into a new instance and collects them in a list.
 */
using System;
using System.Collections.Generic;

namespace ELVELIA.PresentationServices.ReportController.BusinessObjectReports
{
    /// <summary>
    /// Every property is a plain pass-through to its backing field with no validation, so any value
    /// set is returned unchanged.
    /// </summary>
    public class BangKeHopDong
    {
        private string customerName;
        private string contractCode;
        private string tinhDoanhThu;
        private string tinhTrang;
        private string contractContent;
        /// <summary>
        /// The discount is a whole number; Fill parses it with Convert.ToInt32, so a source value
        /// such as "10.5" throws FormatException.
        /// </summary>
        private int contractSectionDiscount;
        private double contractSectionValue;
        private double contractSectionExcludeValue;
        /// <summary>
        /// Left unset, this keeps the DateTime default, DateTime.MinValue.
        /// </summary>
        private DateTime contractSignDate;

        public string ContractContent
        {
            get { return contractContent; }
            set { contractContent = value; }
        }

        public string TinhTrang
        {
            get { return tinhTrang; }
            set { tinhTrang = value; }
        }
        public string TinhDoanhThu
        {
            get { return tinhDoanhThu; }
            set { tinhDoanhThu = value; }
        }
        public string ContractCode
        {
            get { return contractCode; }
            set { contractCode = value; }
        }
        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }
        public int ContractSectionDiscount
        {
            get { return contractSectionDiscount; }
            set { contractSectionDiscount = value; }
        }
        public double ContractSectionExcludeValue
        {
            get { return contractSectionExcludeValue; }
            set { contractSectionExcludeValue = value; }
        }
        public double ContractSectionValue
        {
            get { return contractSectionValue; }
            set { contractSectionValue = value; }
        }
        public DateTime ContractSignDate
        {
            get { return contractSignDate; }
            set { contractSignDate = value; }
        }
        /// <summary>
        /// Fill builds a fresh BangKeHopDong per row instead of populating the current instance.
        /// </summary>
        public void Fill()
        {
            List<BangKeHopDong>list=new List<BangKeHopDong>();
            System.Data.DataSet ds = new System.Data.DataSet();
            // Rows are visited in table order, so list order matches row order.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                BangKeHopDong bkhd = new BangKeHopDong();
                // Columns are read by position, 0 through 8, so the source table must keep that
                // column order or values land in the wrong properties.
                bkhd.CustomerName = ds.Tables[0].Rows[i].ItemArray[0].ToString();
                bkhd.ContractCode = ds.Tables[0].Rows[i].ItemArray[1].ToString();
                // Values pass through ToString before Convert, so parsing follows the current
                // culture; a DBNull becomes an empty string, which Convert.ToDateTime rejects with
                // FormatException.
                bkhd.ContractSignDate = Convert.ToDateTime(ds.Tables[0].Rows[i].ItemArray[2].ToString());
                bkhd.TinhDoanhThu = ds.Tables[0].Rows[i].ItemArray[3].ToString();
                // For example, "1500.5" becomes 1500.5 where the culture uses a dot as the decimal
                // separator.
                bkhd.ContractSectionValue = Convert.ToDouble(ds.Tables[0].Rows[i].ItemArray[4].ToString());
                bkhd.ContractSectionExcludeValue = Convert.ToDouble(ds.Tables[0].Rows[i].ItemArray[5].ToString());
                bkhd.ContractSectionDiscount = Convert.ToInt32(ds.Tables[0].Rows[i].ItemArray[6].ToString());
                bkhd.TinhTrang = ds.Tables[0].Rows[i].ItemArray[7].ToString();
                bkhd.ContractContent = ds.Tables[0].Rows[i].ItemArray[8].ToString();
                list.Add(bkhd);
            }
        }
    }
}
