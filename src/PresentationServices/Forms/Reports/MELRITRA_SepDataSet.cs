using System.ComponentModel;
using System.Data;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Stand-in for the designer-generated typed DataSet that GridDataRpt's designer creates for
    /// its chart. It holds no tables; the chart is bound to the report's own data.
    /// </summary>
    public class MELRITRA_SepDataSet : DataSet
    {
        public MELRITRA_SepDataSet()
        {
            DataSetName = "MELRITRA_SepDataSet";
        }
    }
}

namespace ELVELIA.MELRITRA_SepDataSetTableAdapters
{
    /// <summary>
    /// Stand-in for the designer-generated table adapter of the Customer table; it fills nothing.
    /// </summary>
    public class CustomerTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }
}
