/*
 * Thin presentation-side wrapper that forwards report requests to its own UCEventLogCtrl instance.
 */
using System.Collections.Generic;

using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.BusinessServices.UCController;

namespace ELVELIA.PresentationServices.UIController
{
    class UIEventLogCtrl
    {
        //use case boundary
        UCEventLogCtrl _uCTrl = new UCEventLogCtrl();

        #region code view search
        /// <summary>
        /// Passes the chanel code through ObjectModel.GetCodeFrom, the helper the models apply
        /// before looking records up by code, and returns the use-case controller's list unchanged.
        /// </summary>
        internal IList<TNSReportModel> GetReport(string chanelCode, string filePath)
        {
            return _uCTrl.GetReport(ObjectModel.GetCodeFrom(chanelCode), filePath);
        }
        #endregion
    }
}
