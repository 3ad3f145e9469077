/*
 * Declares the three results an error form can return and the kinds of error it reports.
 */
#region Using directives

using System;
using System.Windows.Forms;
#endregion

namespace ELVELIA.PresentationServices.frms.MessageFrms
{
    public enum ErrorFrmResult { Exit, Retry, Cancel }
    public enum ErrorType { Exception, Operation, FileNotFound, SytemError, CannotConnectServer, CannotReadDataFromServer }
}
