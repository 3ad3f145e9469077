/*
 * Lists the states a detail form works in: Editting, Viewing, Creating and Deleting, starting at
 * zero.
 */
#region Using directives

using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.Impls;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;
#endregion

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
    public enum DetailFrmState { Editting, Viewing, Creating, Deleting }
}
