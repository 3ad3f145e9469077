#region Using directives

using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.BusinessServices.Impls;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;
#endregion

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
}
