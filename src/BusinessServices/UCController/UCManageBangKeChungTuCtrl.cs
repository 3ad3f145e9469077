/*
 * Controller for BangKeChungTu that forwards each overridden UCManageInfoCtrl hook to it:
 * construction from a DTO, its own Save and Update, and static lookup by ID, full list, filtered
 * search and delete. Unlike most sibling controllers, it overrides no lookup by code.
 */
using System;
using System.Collections.Generic;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Bảng kê chứng từ.
    /// </summary>
    public class UCManageBangKeChungTuCtrl : UCManageInfoCtrl<BangKeChungTuDTO, BangKeChungTu>
    {
        protected override BangKeChungTu CreateBusinessObject(ObjectDTO dto)
        {
            return new BangKeChungTu(dto);
        }

        protected override bool SaveObject(BangKeChungTu bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(BangKeChungTu bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return BangKeChungTu.GetBangKeChungTuByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return BangKeChungTu.GetBangKeChungTuList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return BangKeChungTu.Search(filters);
        }

        /// <summary>
        /// msg is passed by ref, so a message set by BangKeChungTu.DeleteByID reaches the caller of
        /// DeleteCore.
        /// </summary>
        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return BangKeChungTu.DeleteByID(id, ref msg);
        }
    }
}
