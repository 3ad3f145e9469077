/*
 * Connects audience targets to the generic UCManageInfoCtrl, forwarding each operation to Target
 * and returning its result unchanged.
 */
using System;
using System.Collections.Generic;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Danh mục target (đối tượng khán giả của GRP). Target không có mã: tìm theo tên.
    /// </summary>
    public class UCManageTargetCtrl : UCManageInfoCtrl<TargetDTO, Target>
    {
        protected override Target CreateBusinessObject(ObjectDTO dto)
        {
            return new Target(dto);
        }

        protected override bool SaveObject(Target bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Target bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Target.GetTargetByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            // Targets are looked up by name here. The string that arrives as a code goes to
            // GetTargetByName, so it is matched against target names, not against a separate code
            // field.
            return Target.GetTargetByName(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Target.GetTargetList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Target.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            // msg is passed by reference so DeleteByID can return explanatory text with its bool
            // result.
            return Target.DeleteByID(id, ref msg);
        }
    }
}
