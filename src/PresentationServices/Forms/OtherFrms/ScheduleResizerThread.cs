using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.Impls;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.Configurations;

namespace ELVELIA.PresentationServices.Forms.OtherFrms
{
}
