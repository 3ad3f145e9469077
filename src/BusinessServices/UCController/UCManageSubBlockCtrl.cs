/*
 * Two controllers for records that belong to a block: sub-blocks and block print names. Both plug
 * into the generic UCManageInfoCtrl the same way, forwarding build, save, update, fetch by ID,
 * list, search and delete to their business class. Both also declare a parent, so their lists can
 * be narrowed to one block. Neither overrides GetByCodeCore.
 */
using System;
using System.Collections.Generic;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// CUT (block con) của một block (ParentID: block).
    /// </summary>
    public class UCManageSubBlockCtrl : UCManageInfoCtrl<SubBlockDTO, SubBlock>
    {
        protected override SubBlock CreateBusinessObject(ObjectDTO dto)
        {
            return new SubBlock(dto);
        }

        protected override bool SaveObject(SubBlock bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(SubBlock bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return SubBlock.GetSubBlockByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return SubBlock.GetSubBlockList();
        }

        /// <summary>
        /// True marks SubBlock records as children of a parent, and GetListByParentID below
        /// supplies the list for one parent.
        /// </summary>
        protected override bool HasParent
        {
            get { return true; }
        }

        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // parentID is a block ID. ToObjectDTOs turns the typed list from GetSubBlockByBlockID
            // into the IList<ObjectDTO> this override must return.
            return ToObjectDTOs(SubBlock.GetSubBlockByBlockID(parentID));
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return SubBlock.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return SubBlock.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Tên in của block theo thời kỳ (ParentID: block).
    /// </summary>
    public class UCManageBlockNamesCtrl : UCManageInfoCtrl<BlockNamesDTO, BlockNames>
    {
        protected override BlockNames CreateBusinessObject(ObjectDTO dto)
        {
            return new BlockNames(dto);
        }

        protected override bool SaveObject(BlockNames bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(BlockNames bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return BlockNames.GetBlockNamesByID(id);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return BlockNames.GetBlockNamesList();
        }

        /// <summary>
        /// As with sub-blocks, BlockNames records are declared children of a block.
        /// </summary>
        protected override bool HasParent
        {
            get { return true; }
        }

        protected override IList<ObjectDTO> GetListByParentID(Guid parentID)
        {
            // Same conversion as for sub-blocks: the BlockNamesDTO rows of block parentID become
            // an IList<ObjectDTO>.
            return ToObjectDTOs(BlockNames.GetBlockNamesByBlockID(parentID));
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return BlockNames.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            // msg is passed by reference so DeleteByID can hand text back with its bool result.
            return BlockNames.DeleteByID(id, ref msg);
        }
    }
}
