/*
 * Connects tapes to the generic UCManageInfoCtrl, forwarding each operation to Tape. The one step
 * beyond plain forwarding comes when a Tape is built from a DTO: a missing user ID is first filled
 * in from the signed-in user held in ELVELIAContext.
 */
using System;
using System.Collections.Generic;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.Context;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Danh mục băng hình (băng quảng cáo).
    /// </summary>
    public class UCManageTapeCtrl : UCManageInfoCtrl<TapeDTO, Tape>
    {
        /// <summary>
        /// Một băng chưa có người tạo nhận người dùng hiện tại làm người tạo.
        /// </summary>
        protected override Tape CreateBusinessObject(ObjectDTO dto)
        {
            TapeDTO tape = dto as TapeDTO;
            // Only a TapeDTO whose UserID is Guid.Empty changes, and only while someone is signed
            // in: for user U it gets U.ID. A set UserID or a null User leaves the DTO as it was.
            if (tape != null && tape.UserID == Guid.Empty && ELVELIAContext.User != null)
                tape.UserID = ELVELIAContext.User.ID;
            // dto and tape are the same object, so the Tape is built with the filled-in UserID.
            return new Tape(dto);
        }

        protected override bool SaveObject(Tape bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Tape bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Tape.GetTapeByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            return Tape.GetTapeByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Tape.GetTapeList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Tape.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return Tape.DeleteByID(id, ref msg);
        }
    }
}
