/*
 * Chooses between OneToMany and ManyToMany relations; OneToMany, value zero, is the default.
 */
#region Using directives

using System.Windows.Forms;
using ELVELIA.BusinessServices;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;

#endregion

namespace ELVELIA.PresentationServices.Forms.UserControls
{
    public enum RelationMode { OneToMany, ManyToMany }
}
