/*
 * Business object for promotions. The constructor wraps a PromotionDTO and registers field rules,
 * and the Code and Name rules query storage for an existing record with the same value. Reads go
 * through PromotionDT as rows of strings, which UnPackFromStringArray turns into DTOs. Save and
 * Update validate first, pack the DTO back into a string array and write it inside a DBAccess
 * transaction together with a SecurityManager audit entry. If either step fails, the transaction
 * is rolled back. SaveSections and SavePrograms replace a promotion's linked sections or programs
 * in the same all-or-nothing way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BusinessObjects;
using ELVELIA.DataTranslationServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using System.Windows.Forms;
using BusinessObjects.BusinessRules;
using ELVELIA.DataTranslationServices.DT;
using DataTranslationServices;
using ELVELIA.PresentationServices.Forms;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.UTIL;
using DataAccessServices;

namespace ELVELIA.BusinessServices.BusinessRuleServices
{
    public class Promotion : BusinessObject
    {
        public Promotion() { }
        PromotionDTO _obj = null;
        /// <summary>
        /// The direct cast throws InvalidCastException unless dto is a PromotionDTO. Both fields
        /// end up on the same object: _obj gives typed access here, and _dtoObj is what the base
        /// rules validate. The Code and Name lookups run once, at construction, so the duplicate
        /// check uses storage as it was then. A null Code or Name skips the lookup because
        /// GetPromotionsByCol throws for a null value on any column other than All.
        /// </summary>
        public Promotion(ObjectDTO dto)
        {
            _obj = (PromotionDTO)dto;
            _dtoObj = dto;
            //R01: Mã không được rỗng
            AddRule(new ValidateRequired("Code", "Mã"));
            //R02: Tên không được rỗng
            AddRule(new ValidateRequired("Name", "Tên"));
            //R03: Mã không được tồn tại trùng hiện có
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetAPromotionByCol(PromotionColumns.Code, _obj.Code)));
            //R04: Tên không được tồn tại trùng hiện có
            AddRule(new ValidateCode("Name", "ID", "Tên", _obj.Name == null ? null : GetAPromotionByCol(PromotionColumns.Name, _obj.Name)));
            //R05: Promotion.Discount [0,100]
            AddRule(new ValidateRange("Discount", "Chiết khấu", 0, 100, ValidationOperator.LessThanEqual, ValidationDataType.Decimal));
            //R06: Promotion.PriorityDiscount [0,100]
            AddRule(new ValidateRange("PriorityDiscount", "Chiết khấu ưu tiên", 0, 100, ValidationOperator.LessThanEqual, ValidationDataType.Decimal));
            //R07: Promotion.Value [0,MaxValue]
            AddRule(new ValidateRange("Value", "Giá trị", 0, int.MaxValue, ValidationOperator.LessThanEqual, ValidationDataType.Decimal));
            //R08: Promotion.ValidFrom <Promotion.ValidTo
            AddRule(new ValidateCompare("ValidFrom", "ValidTo", "Thời gian bắt đầu phải nhỏ hơn thời gian kết thúc", ValidationOperator.LessThan, ValidationDataType.Date));
            
        }

        #region Private methods
        /// <summary>
        /// Đổi từ mảng chuỗi 2 chiều sang IList<PromotionDTO>
        /// </summary>
        /// <param name="table">Mảng chuỗi 2 chiều</param>
        /// <returns>IList<promotionDTO></returns>
        private static IList<PromotionDTO> UnPackFromStringArray(string[][] table)
        {
            // A null table yields an empty list, never null, so callers can read Count without a
            // null check.
            IList<PromotionDTO> PromotionList = new List<PromotionDTO>();
            PromotionDTO item = null;
            if (table == null)
                return PromotionList;
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    item = new PromotionDTO();
                    // Each row is indexed by the PromotionColumns value cast to int, so every row
                    // must hold a field at each of those positions.
                    item.ID = DBToVarConverter.ToGuid(table[i][(int)PromotionColumns.ID]);
                    item.Code = DBToVarConverter.ToString(table[i][(int)PromotionColumns.Code]);
                    item.Name = DBToVarConverter.ToString(table[i][(int)PromotionColumns.Name]);
                    item.ValidFrom = DBToVarConverter.ToDateTime(table[i][(int)PromotionColumns.ValidFrom]);
                    item.ValidTo = DBToVarConverter.ToDateTime(table[i][(int)PromotionColumns.ValidTo]);
                    item.BlockID = DBToVarConverter.ToGuid(table[i][(int)PromotionColumns.BlockID]);
                    item.CustomerID = DBToVarConverter.ToGuid(table[i][(int)PromotionColumns.CustomerID]);
                    item.Content = DBToVarConverter.ToString(table[i][(int)PromotionColumns.Content]);
                    item.Style = DBToVarConverter.ToInt16(table[i][(int)PromotionColumns.Style]);
                    item.Discount = DBToVarConverter.ToDecimal(table[i][(int)PromotionColumns.Discount]);
                    item.Value = DBToVarConverter.ToInt32(table[i][(int)PromotionColumns.Value]);
                    item.PriorityDiscount = DBToVarConverter.ToDecimal(table[i][(int)PromotionColumns.PriorityDiscount]);
                    item.AdStyle = DBToVarConverter.ToInt16(table[i][(int)PromotionColumns.AdStyle]);
                    item.ContractID = DBToVarConverter.ToGuid(table[i][(int)PromotionColumns.ContractID]);
                    item.SectionID = DBToVarConverter.ToGuid(table[i][(int)PromotionColumns.SectionID]);
                    item.ProgramID = DBToVarConverter.ToGuid(table[i][(int)PromotionColumns.ProgramID]);
                    PromotionList.Add(item);
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return PromotionList;
        }
        /// <summary>
        /// Đổi từ PromotionDTO sang mảng String
        /// </summary>
        /// <param name="Promotion">PromotionDTO</param>
        /// <returns>mãng String</returns>
        private static string[] PackToStringArray(PromotionDTO promotion)
        {
            // Fields are written in the same order UnPackFromStringArray reads them, from ID
            // through ProgramID, so the DT layer receives one positional row per promotion.
            return new string[] { promotion.ID.ToString(),
                                  promotion.Code.ToString(),
                                  promotion.Name.ToString(),
                                  promotion.ValidFrom.ToString(),
                                  promotion.ValidTo.ToString(),
                                  promotion.BlockID.ToString(),
                                  promotion.CustomerID.ToString(),
                                  promotion.Content.ToString(),
                                  promotion.Style.ToString(),
                                  promotion.Discount.ToString(),
                                  promotion.Value.ToString(),
                                  promotion.PriorityDiscount.ToString(),
                                  promotion.AdStyle.ToString(),
                                  promotion.ContractID.ToString(),
                                  promotion.SectionID.ToString(),
                                  promotion.ProgramID.ToString()
            };
        }
        /// <summary>
        /// Returns the first matching row, or null when nothing matches, for example a Code that no
        /// stored promotion uses.
        /// </summary>
        private static PromotionDTO GetAPromotionByCol(PromotionColumns col, string value)
        {
            IList<PromotionDTO> PromotionList = GetPromotionsByCol(col, value);
            if (PromotionList != null && PromotionList.Count > 0)
                return PromotionList[0];
            return null;
        }
        private static IList<PromotionDTO> GetPromotionsByCol(PromotionColumns col, string value)
        {
            // Only PromotionColumns.All may be queried with a null value. Every other column needs
            // a value to match against.
            if (value == null && col != PromotionColumns.All)
            {
                Exception e = new Exception("The number of columns and their values is not equal");
                throw e;
            }
            string[][] table = null;
            // The DT layer fills table through the out parameter. If it leaves table null,
            // UnPackFromStringArray turns that into an empty list.
            PromotionDT.GetPromotionsByCol(col, value, out table);
            return UnPackFromStringArray(table);
        }
        #endregion

        #region Class methods
        /// <summary>
        /// The delete and its audit entry share one transaction. Because of the short-circuit
        /// &amp;&amp;, the audit is only attempted after a successful delete. If either returns
        /// false, the delete is rolled back and the method returns false.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            DBAccess.BeginTrans();
            if (PromotionDT.DeleteByID(id.ToString()) && ELVELIA.Security.SecurityManager.Audit(ObjectCommand.Delete, "Promotion", id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }
            else
            {
                DBAccess.RollbackTrans();
                return false;
            }
        }
        public static PromotionDTO GetPromotionByID(Guid id)
        {
            // A Guid is looked up by its string form. The result is null when no row has that ID.
            return GetAPromotionByCol(PromotionColumns.ID, id.ToString());
        }
        /// <summary>
        /// Copies the items into a list of ObjectDTO because IList&lt;PromotionDTO&gt; cannot be
        /// used where IList&lt;ObjectDTO&gt; is expected.
        /// </summary>
        public static IList<ObjectDTO> GetPromotionList()
        {
            IList<PromotionDTO> _PromotionList = GetPromotionsByCol(PromotionColumns.All, null);
            IList<ObjectDTO> PromotionList = new List<ObjectDTO>();
            for (int i = 0; i < _PromotionList.Count; i++)
            {
                PromotionList.Add(_PromotionList[i]);
            }
            return PromotionList;
        }
        public static PromotionDTO GetPromotionByCode(string code)
        {
            return GetAPromotionByCol(PromotionColumns.Code, code);
        }

        #endregion

        #region Instance methods
        // Save

        public bool Save()
        {
            // Validation runs before any transaction is opened, so a promotion that breaks a rule
            // touches no data and returns false. Its message is then in ValidationErrors.
            if (Validate())
            {
                string[] dt = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                // The insert and the Create audit entry commit together. A failure in either rolls
                // back the insert.
                if (PromotionDT.Insert(dt) && Security.SecurityManager.Audit(ObjectCommand.Create, "Promotion", this._obj.ID, ""))
                {
                    DBAccess.CommitTrans();
                    return true;
                }
                else
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// Base rules run first. Then every promotion in the same BlockID is checked for overlap in
        /// both directions: a stored range containing the new start, or the new range containing a
        /// stored start. For example, 01/03–31/03 and 15/03–15/04 clash because 15/03 falls in the
        /// first range. The loop skips the promotion's own ID, so on Update the stored copy of the
        /// same record is not compared with itself. The same message is reported by both checks,
        /// and the first clash stops the scan.
        /// </summary>
        public override bool Validate()
        {
            if (!base.Validate())
                return false;
            // Only promotions with the same BlockID are compared, so date ranges in different
            // blocks may overlap freely.
            IList<PromotionDTO> promotionList = GetPromotionsByCol(PromotionColumns.BlockID, _obj.BlockID.ToString());
            foreach (PromotionDTO item in promotionList)
            {
                if (item.ID == _obj.ID) continue;
                if (DateTimeUtil.InRange(item.ValidFrom, item.ValidTo, _obj.ValidFrom, true))
                {
                    ValidationErrors.Add(string.Format("Thời gian hiệu lực của khuyến mãi [{0}] ({1} - {2}) không được trùng với khuyến mãi khác khác [{3}] ({4} - {5})",
                                                       _obj.Code,
                                                       _obj.ValidFrom.ToString("dd/MM/yyyy"),
                                                       _obj.ValidTo.ToString("dd/MM/yyyy"),
                                                       item.Code,
                                                       item.ValidFrom.ToString("dd/MM/yyyy"),
                                                       item.ValidTo.ToString("dd/MM/yyyy"))
                                         );
                    return false;
                }
                if (DateTimeUtil.InRange(_obj.ValidFrom, _obj.ValidTo, item.ValidFrom, true))
                {
                    ValidationErrors.Add(string.Format("Thời gian hiệu lực của khuyến mãi [{0}] ({1} - {2}) không được trùng với khuyến mãi khác khác [{3}] ({4} - {5})",
                                                       _obj.Code,
                                                       _obj.ValidFrom.ToString("dd/MM/yyyy"),
                                                       _obj.ValidTo.ToString("dd/MM/yyyy"),
                                                       item.Code,
                                                       item.ValidFrom.ToString("dd/MM/yyyy"),
                                                       item.ValidTo.ToString("dd/MM/yyyy"))
                                         );
                    return false;
                }
            }
            return true;
        }
        public bool Update()
        {
            // The same Validate as Save, including the check against other promotions in the
            // block. The promotion's own stored row is skipped there by ID.
            if (Validate())
            {
                // The stored copy is read before UpdateByID writes, so the diff compares old
                // values with new ones. Doing the read after the write would compare the new
                // values with themselves. The record must already exist under _obj.ID, because its
                // copy is dereferenced in DiffPromotions and for the audit ID.
                PromotionDTO oldPromotion = GetAPromotionByCol(PromotionColumns.ID, _obj.ID.ToString());
                // The text of the changed fields becomes the detail string of the Update audit
                // entry.
                string upd = DiffPromotions(_obj, oldPromotion);
                string[] dt = PackToStringArray(_obj);
                DBAccess.BeginTrans();
                // The update and its audit entry commit or roll back together.
                if (PromotionDT.UpdateByID(_obj.ID.ToString(), dt) && Security.SecurityManager.Audit(ObjectCommand.Update, "Promotion", oldPromotion.ID, upd))
                {

                    DBAccess.CommitTrans();
                    return true;
                }
                else
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds one "\r\nField: old -&gt; new" line for each compared field whose value changed,
        /// in a fixed field order. If Discount alone moves from 10 to 15, the result is
        /// "\r\nDiscount: 10 -&gt; 15". If no compared field differs, the result is an empty
        /// string.
        /// </summary>
        private static string DiffPromotions(PromotionDTO newPromotion, PromotionDTO oldPromotion)
        {
            string upd = "";
            // Values are compared with != on each property, so text fields differ on any change,
            // including a change of letter case.
            if (newPromotion.ID != oldPromotion.ID)
            { 
                    upd += String.Format("\r\nID: {0} -> {1}", oldPromotion.ID, newPromotion.ID);
            }
            if (newPromotion.Code != oldPromotion.Code)
            { 
                    upd += String.Format("\r\nCode: {0} -> {1}", oldPromotion.Code, newPromotion.Code);
            }
            if (newPromotion.Name != oldPromotion.Name)
            { 
                    upd += String.Format("\r\nName: {0} -> {1}", oldPromotion.Name, newPromotion.Name);
            }
            if (newPromotion.ValidFrom != oldPromotion.ValidFrom)
            { 
                    upd += String.Format("\r\nValidFrom: {0} -> {1}", oldPromotion.ValidFrom, newPromotion.ValidFrom);
            }
            if (newPromotion.ValidTo != oldPromotion.ValidTo)
            { 
                    upd += String.Format("\r\nValidTo: {0} -> {1}", oldPromotion.ValidTo, newPromotion.ValidTo);
            }
            if (newPromotion.BlockID != oldPromotion.BlockID)
            { 
                    upd += String.Format("\r\nBlockID: {0} -> {1}", oldPromotion.BlockID, newPromotion.BlockID);
            }
            if (newPromotion.CustomerID != oldPromotion.CustomerID)
            { 
                    upd += String.Format("\r\nCustomerID: {0} -> {1}", oldPromotion.CustomerID, newPromotion.CustomerID);
            }
            if (newPromotion.Content != oldPromotion.Content)
            { 
                    upd += String.Format("\r\nContent: {0} -> {1}", oldPromotion.Content, newPromotion.Content);
            }
            if (newPromotion.Style != oldPromotion.Style)
            { 
                    upd += String.Format("\r\nStyle: {0} -> {1}", oldPromotion.Style, newPromotion.Style);
            }
            if (newPromotion.Discount != oldPromotion.Discount)
            { 
                    upd += String.Format("\r\nDiscount: {0} -> {1}", oldPromotion.Discount, newPromotion.Discount);
            }
            if (newPromotion.Value != oldPromotion.Value)
            { 
                    upd += String.Format("\r\nValue: {0} -> {1}", oldPromotion.Value, newPromotion.Value);
            }
            if (newPromotion.AdStyle != oldPromotion.AdStyle)
            { 
                    upd += String.Format("\r\nAdStyle: {0} -> {1}", oldPromotion.AdStyle, newPromotion.AdStyle);
            }
            if (newPromotion.ContractID != oldPromotion.ContractID)
            { 
                    upd += String.Format("\r\nContractID: {0} -> {1}", oldPromotion.ContractID, newPromotion.ContractID);
            }
            if (newPromotion.SectionID != oldPromotion.SectionID)
            { 
                    upd += String.Format("\r\nSectionID: {0} -> {1}", oldPromotion.SectionID, newPromotion.SectionID);
            }
            if (newPromotion.ProgramID != oldPromotion.ProgramID)
            { 
                    upd += String.Format("\r\nProgramID: {0} -> {1}", oldPromotion.ProgramID, newPromotion.ProgramID);
            }
            return upd;
        }
        #endregion
        /// <summary>
        /// The filters are passed unchanged to the DT search. Rows come back through the same
        /// unpacking as the column lookups and are copied into an ObjectDTO list for the same
        /// covariance reason as GetPromotionList.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            string[][] table = null;
            PromotionDT.Search(filters, out table);
            IList<PromotionDTO> _PromotionList = UnPackFromStringArray(table);
            IList<ObjectDTO> PromotionList = new List<ObjectDTO>();
            for (int i = 0; i < _PromotionList.Count; i++)
            {
                PromotionList.Add(_PromotionList[i]);
            }
            return PromotionList;
        }

        /// <summary>
        /// Free-text search that keeps only the first row returned, or null when there are none.
        /// Any further matches are dropped.
        /// </summary>
        public static PromotionDTO Search(string txt)
        {
            string[][] table = null;
            PromotionDT.Search(txt, out table);
            IList<PromotionDTO> PromotionList = UnPackFromStringArray(table);
            if (PromotionList.Count > 0)
                return PromotionList[0];
            return null;
        }

        /// <summary>
        /// Replaces all section links of a promotion. Existing links are deleted first and each
        /// section in the list is then linked again, all in one transaction. An empty list
        /// therefore leaves the promotion with no sections. Any failed delete or insert rolls the
        /// whole replacement back, so the previous links stay intact.
        /// </summary>
        internal static bool SaveSections(Guid promotionID, IList<ContractSectionDTO> Sections)
        {
            DBAccess.BeginTrans();
            if (!PromotionDT.DeleteSections(promotionID.ToString()))
            {
                DBAccess.RollbackTrans();
                return false;
            }
            for (int i = 0; i < Sections.Count; i++)
            {
                // Only the section's ID is stored, so the other fields of each ContractSectionDTO
                // play no part here.
                if(!PromotionDT.SaveSections(promotionID.ToString(), Sections[i].ID.ToString()))
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            DBAccess.CommitTrans();
            return true;
        }
        /// <summary>
        /// Same replace-all pattern as SaveSections, applied to program links. Deletion first, then
        /// one insert per program, and a rollback on the first failure.
        /// </summary>
        internal static bool SavePrograms(Guid promotionID, IList<ProgramModel> Programs)
        {
            DBAccess.BeginTrans();
            if (!PromotionDT.DeletePrograms(promotionID.ToString()))
            {
                DBAccess.RollbackTrans();
                return false;
            }
            for (int i = 0; i < Programs.Count; i++)
            {
                // Only Programs[i].ID is written. An empty Programs list commits with every
                // program link removed.
                if (!PromotionDT.SaveProgram(promotionID.ToString(), Programs[i].ID.ToString()))
                {
                    DBAccess.RollbackTrans();
                    return false;
                }
            }
            DBAccess.CommitTrans();
            return true;
        }
    }
}
