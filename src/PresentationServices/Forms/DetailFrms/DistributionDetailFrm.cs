#region Using directives

using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.BusinessServices.Impls;
using ELVELIA.BusinessServices.Impls.WorkspaceEventArgs;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.DataTranslationServices.Impls;
#endregion

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
}
