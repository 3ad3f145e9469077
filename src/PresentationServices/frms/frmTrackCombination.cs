#region Using directives

using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.Impls.WorkspaceEventArgs;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;

#endregion

namespace ELVELIA.PresentationServices.frms
{
}
