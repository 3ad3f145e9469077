#region Using directives

using System.Windows.Forms;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.Configurations;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;
using System.Data.OleDb;

#endregion

namespace ELVELIA.BusinessServices.Impls
{
}
