/*
 * Declares the modes a list form can take. Default is the zero value, so an unset ListFrmMode
 * field reads as Default.
 */
#region Using directives

using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.PresentationServices.Forms.DetailFrms;
using ELVELIA.Configurations;
#endregion

namespace ELVELIA.PresentationServices.Forms
{
    public enum ListFrmMode { Default, SingleBrowse, MultilBrowse, HostObj, Search }
}
