#region Using directives

using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.Configurations;
#endregion

namespace ELVELIA.PresentationServices.frms
{
}
