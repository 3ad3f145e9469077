/*
 * Names two directions, Up (value 0 and the default) and Down (value 1), for spot operations that
 * take a direction.
 */
#region Using directives

using System.Windows.Forms;

using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.BusinessServices.Impls;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.Configurations;
#endregion

namespace ELVELIA.PresentationServices.UIController
{
    public enum SpotDirection {Up, Down}
}
