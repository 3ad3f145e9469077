#region Using directives

using System.Windows.Forms;

using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.BusinessServices.Impls;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.DataTranslationServices.Impls;
using ELVELIA.BusinessServices.Impls.WorkspaceEventArgs;
using ELVELIA.Configurations;
using ELVELIA.PresentationServices.Controller;
using ELVELIA.BusinessServices.Impls.WorkspaceEventArgs.DiTracWEA;
#endregion

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Direction for moving a spot within its schedule.
    /// </summary>
    public enum SpotDirection {Up, Down}
}
