/*
 * Two book schedule controllers. The first forwards every overridden UCManageInfoCtrl hook to
 * BookScheduler. Its QuangBa subclass replaces only listing and searching with the QuangBa
 * variants and inherits construction, save, update, both lookups and delete unchanged.
 */
using System;
using System.Collections.Generic;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Lịch book.
    /// </summary>
    public class UCManageBookSchedulerCtrl : UCManageInfoCtrl<BookSchedulerDTO, BookScheduler>
    {
        protected override BookScheduler CreateBusinessObject(ObjectDTO dto)
        {
            return new BookScheduler(dto);
        }

        protected override bool SaveObject(BookScheduler bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(BookScheduler bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return BookScheduler.GetBookSchedulerByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            return BookScheduler.GetBookSchedulerByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            // The full list comes from GetDTOList rather than a type-named list method as in
            // sibling controllers; the QuangBa subclass replaces this call.
            return BookScheduler.GetDTOList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return BookScheduler.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return BookScheduler.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Lịch book quảng bá: các lịch book có băng thuộc loại quảng cáo kind 1.
    /// </summary>
    public class UCManageBookSchedulerQuangBaCtrl : UCManageBookSchedulerCtrl
    {
        protected override IList<ObjectDTO> GetList()
        {
            return BookScheduler.GetQuangBaDTOList();
        }

        /// <summary>
        /// SearchQuangBa adds its TapeID filters to the list it gets, so it gets a copy.
        /// </summary>
        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            // The caller's list stays as it was, so the same filters can be reused for another
            // search without picking up the TapeID filters; the SearchFilter objects themselves
            // are shared, not copied.
            return BookScheduler.SearchQuangBa(new List<SearchFilter>(filters));
        }
    }
}
