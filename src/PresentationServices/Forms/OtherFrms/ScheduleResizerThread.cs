using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.Impls;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.Configurations;
using ELVELIA.BusinessServices.Impls.WorkspaceEventArgs;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
}
