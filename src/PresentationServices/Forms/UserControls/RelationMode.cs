#region Using directives

using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.BusinessServices.Impls.WorkspaceEventArgs;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.PresentationServices.Controller;
using ELVELIA.PresentationServices.Controller.Impls;

#endregion

namespace ELVELIA.PresentationServices.Forms.UserControls
{
    /// <summary>
    /// How a list connection links records: one parent to many children, or many to many.
    /// </summary>
    public enum RelationMode { OneToMany, ManyToMany }
}
