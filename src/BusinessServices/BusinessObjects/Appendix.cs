/*
 * Maps appendix records between the data layer's string tables and AppendixDTO objects, and wraps
 * writes with validation, transactions and auditing. Reads go through AppendixDT, which fills a
 * jagged string array that UnPackFromStringArray turns into DTOs. Writes go the other way through
 * PackToStringArray, so both sides depend on the same column order. An instance wraps one DTO
 * given to its constructor, and Save and Update first run the base-class rules and then a month
 * check against the parent section or contract. Save and DeleteByID put the data call and its
 * audit entry in one DBAccess transaction and commit only when both succeed.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.BusinessServices.BusinessObjects;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.Security;
using DataAccessServices;
using BusinessObjects.BusinessRules;
using ELVELIA.BusinessServices.BusinessRuleServices;


namespace ELVELIA.BusinessServices.BusinessObjects
{
    /// <summary>
    /// Business object class for Appendix object.
    /// </summary>
    public class Appendix : BusinessObject
    {
        #region Constants
        private const int COLS_NUM = 4;
        #endregion

        #region Private members
        /// <summary>
        /// The DTO this instance validates and writes. Only the ObjectDTO constructor sets it, so
        /// it stays null on the parameterless constructor, and Save, Update and validateMonth all
        /// read it.
        /// </summary>
        private AppendixDTO _obj;
        #endregion

        #region Constructors
        public Appendix()
        {
        }
        #endregion

        #region Private Static methods
        /// <summary>
        /// Converts the table from string based to
        /// table of AppendixDTO objects.
        /// </summary>
        private static IList<AppendixDTO> UnPackFromStringArray(string[][] table)
        {
            IList<AppendixDTO>  objects = new List<AppendixDTO>();
            AppendixDTO obj = null;

            // A null table gives an empty list rather than null, so callers can read Count
            // directly.
            if (table == null)
                return objects;


            try
            {
                // Each row must have at least four cells in the order ID, ContractID,
                // ContractSectionID, Month, matching PackToStringArray; a shorter row throws
                // IndexOutOfRangeException.
                for (int i = 0; i < table.Length; i++)
                {
                    obj = new AppendixDTO();

                    obj.ID = global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][0]);
                    obj.ContractID = 
                        global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][1]);
                    obj.ContractSectionID = 
                        global::DataTranslationServices.DBToVarConverter.ToGuid(table[i][2]);
                    obj.Month =
                        global::DataTranslationServices.DBToVarConverter.ToDateTime(table[i][3]);
                    objects.Add(obj);

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return objects;
        }

        private static string[] PackToStringArray(AppendixDTO appendix)
        {

            // Cells follow the order UnPackFromStringArray reads. Convert.ToString gives each Guid
            // in its standard form and formats the DateTime with the current culture.
            return new string[]
            {
                Convert.ToString(appendix.ID),
                Convert.ToString(appendix.ContractID),
                Convert.ToString(appendix.ContractSectionID),
                Convert.ToString(appendix.Month)
            };
        }

        /// <summary>
        /// Returns the first row matched by the column filter, or null when nothing matches; the ID
        /// lookups use it.
        /// </summary>
        private static AppendixDTO GetAAppendixByCol(AppendixColumns col, string value)
        {
            IList<AppendixDTO> objs = GetAppendixsByCol(col, value);

            if (objs != null && objs.Count > 0)
                return objs[0];

            return null;
        }
        private static IList<AppendixDTO> GetAppendixsByCol(AppendixColumns col, string value)
        {
            Exception ex = null;
            // A null value is accepted only with AppendixColumns.All, which asks for every row;
            // any other column needs a value to filter on.
            if (value == null && col != AppendixColumns.All)
                {
                    ex = new Exception("The number of columns and their values is not equal");
                    throw ex;
                }

           
           
            string[][] params2D = null;
            // AppendixDT fills params2D through the out parameter, and UnPackFromStringArray
            // accepts it even when it is null.
            AppendixDT.GetAppendixsByCol(col, value, out params2D);
            
            return UnPackFromStringArray(params2D);
            
        }


        protected static bool Insert(AppendixDTO obj)
        {
            string[] param = PackToStringArray(obj);

            return AppendixDT.Insert(param);
        }

        protected bool UpdateByID(decimal iD, AppendixDTO obj)
        {
            string[] param = PackToStringArray(obj);

            return AppendixDT.UpdateByID(iD.ToString(), param);
        }

        /// <summary>
        /// Refuses to delete while any AppendixDetail row still points at this appendix: it returns
        /// false with msg set to a user-facing message, and this check runs before any transaction
        /// is opened.
        /// </summary>
        public static bool DeleteByID(Guid id, ref string msg)
        {
            IList<AppendixDetailDTO> details = AppendixDetail.GetAppendixDetailsByAppendixID(id);
            if (details.Count > 0)
            {
                msg = "Bạn phải xóa các băng hình trong phụ lục này trước";
                return false;
            }
            // The delete and its audit entry share one transaction. If either fails, the delete is
            // rolled back, so a deletion is never kept without its audit record.
            DataAccessServices.DBAccess.BeginTrans();
            bool status = AppendixDT.DeleteByID(id.ToString());
            if (status && SecurityManager.Audit
            (ObjectCommand.Delete, "Appendix", id, ""))
            {

                DataAccessServices.DBAccess.CommitTrans();

                return true;
            }
            DataAccessServices.DBAccess.RollbackTrans();
            return false;
        }

 
        #endregion

        #region Public Static methods
        /// <summary>
        /// Looks up the ID column by the Guid's string form and returns null when no row matches.
        /// </summary>
        public static AppendixDTO GetAppendixByID(Guid id)
        {
            return GetAAppendixByCol(AppendixColumns.ID, id.ToString());
        }



        /// <summary>
        /// IList&lt;AppendixDTO&gt; cannot be passed as IList&lt;ObjectDTO&gt; because
        /// IList&lt;T&gt; is not covariant, so the rows are copied into a new list.
        /// </summary>
        public static IList<ObjectDTO> GetAppendixList()
        {
            IList<AppendixDTO> objs = GetAppendixsByCol(AppendixColumns.All, null);
            IList<ObjectDTO> dtos = new List<ObjectDTO>();

            for (int i = 0; i < objs.Count; i++)
            {
                dtos.Add(objs[i]);
            }

            return dtos;
        }

        public static IList<AppendixDTO> GetAppendixsByContractID(Guid colID)
        {
            return GetAppendixsByCol(AppendixColumns.ContractID, colID.ToString());
        }

        public static IList<AppendixDTO> GetAppendixsByContractSectionID(Guid colID)
        {
            return GetAppendixsByCol(AppendixColumns.ContractSectionID, colID.ToString());
        }

        #endregion

        /// <summary>
        /// Compares by year and month only, ignoring the day. Example: a range from March 2020 to
        /// February 2021 rejects January 2020 (start year, earlier month), March 2021 (end year,
        /// later month) and any month in 2019 or 2022, but accepts January 2021.
        /// </summary>
        private bool validateMonth()
        {
            
            
            // A set section takes precedence: the contract's own range is checked only when
            // ContractSectionID is empty. If the lookup returns null, the month passes unchecked.
            if (_obj.ContractSectionID != Guid.Empty)
            {
                ContractSectionDTO section = BusinessRuleServices.ContractSection.GetContractSectionByID(_obj.ContractSectionID);
                if (section != null)
                    if ((_obj.Month.Month < section.ValidFrom.Month
                                 && _obj.Month.Year == section.ValidFrom.Year) ||
                                (_obj.Month.Month > section.ValidTo.Month
                                 && _obj.Month.Year == section.ValidTo.Year)
                                || !(_obj.Month.Year >= section.ValidFrom.Year && _obj.Month.Year <= section.ValidTo.Year))
                    {
                        // The message goes to the base class's ValidationErrors list, and the
                        // false return stops Save or Update before any write.
                        ValidationErrors.Add("Tháng không nằm trong khoảng thời gian hiệu lực của điều khoản");
                        return false;
                    }
            }
            else if (_obj.ContractID != Guid.Empty)
            {
                ContractDTO contract = BusinessRuleServices.Contract.GetContractByID(_obj.ContractID);
                if (contract != null)
                    if ((_obj.Month.Month < contract.ValidFrom.Month
                                 && _obj.Month.Year == contract.ValidFrom.Year) ||
                                (_obj.Month.Month > contract.ValidTo.Month
                                 && _obj.Month.Year == contract.ValidTo.Year)
                                || !(_obj.Month.Year >= contract.ValidFrom.Year && _obj.Month.Year <= contract.ValidTo.Year))
                    {
                        ValidationErrors.Add("Tháng không nằm trong khoảng thời gian hiệu lực của hợp đồng");
                        return false;
                    }
            }
            

            
            return true;
        
           
        }
        public bool Save()
        {

            // Validate runs first and short-circuits, so validateMonth is reached only when the
            // required-field rules pass; nothing is written unless both return true.
            if (Validate() && validateMonth())
            {
                string[] param = PackToStringArray(_obj);

                DataAccessServices.DBAccess.BeginTrans();
                // Audit is called only after a successful insert, because && stops at the first
                // false; either failure leads to the rollback below.
                if (AppendixDT.Insert(param) &&
                       SecurityManager.Audit(ObjectCommand.Create, "Appendix", _obj.ID, ""))
                {
                     
                    DataAccessServices.DBAccess.CommitTrans();
                    return true;
                }

                DataAccessServices.DBAccess.RollbackTrans();
                return false;
            }

            return false;
        }

        public bool Update()
        {
            if (Validate() && validateMonth())
            {
                // The stored copy is read first so the audit text compares stored values with new
                // ones. The stored row must exist, since appendixTemp.ID is read.
                AppendixDTO appendixTemp = GetAAppendixByCol(AppendixColumns.ID, _obj.ID.ToString());
                string diff = DiffAppendix(_obj, appendixTemp);
                SecurityManager.Audit(ObjectCommand.Update, "Appendix", appendixTemp.ID, diff);
                string[] param = PackToStringArray(_obj);

                // The return value comes from AppendixDT.UpdateByID alone; the audit call's result
                // does not change it.
                return AppendixDT.UpdateByID(_obj.ID.ToString(), param);
            }

            return false;

        }


        /// <summary>
        /// Builds one CRLF-prefixed line per differing field, in the form "Name: old -&gt; new",
        /// and returns an empty string when the compared fields match. Example: a change of only
        /// Month gives a single line that starts with "Month:".
        /// </summary>
        private static string DiffAppendix(AppendixDTO newAppendix, AppendixDTO oldAppendix)
        {
            string res="";
            if(newAppendix.ID != oldAppendix.ID)
            {
                 res += string.Format("\r\nID: {0} -> {1}", oldAppendix.ID, newAppendix.ID);
            }
            if (newAppendix.ContractSectionID != oldAppendix.ContractSectionID)
            {
                res += string.Format("\r\nContractSectionID: {0} -> {1}", oldAppendix.ContractSectionID, newAppendix.ContractSectionID);
            }
            if (newAppendix.Month != oldAppendix.Month)
            {
                res += string.Format("\r\nMonth: {0} -> {1}", oldAppendix.Month, newAppendix.Month);
            }

            return res;
        }

        public Appendix(ObjectDTO dto)
        {
            // The cast requires an AppendixDTO, and any other ObjectDTO throws
            // InvalidCastException. The same DTO is also stored in the base class's _dtoObj.
            _obj = (AppendixDTO)dto;
            _dtoObj = dto;
            // ContractID and Month are registered as required fields, which Validate checks before
            // Save or Update write anything.
            AddRule(new ValidateRequired("ContractID", "Hợp đồng"));
            AddRule(new ValidateRequired("Month", "Tháng"));
        }

        public  static IList<AppendixDTO > GetAppendixsByContractSectionIDAndMonth(string colID,DateTime month)
        {
            string[][] params2D = null;
            // colID is passed to the data layer as given, and the rows are unpacked the same way
            // as in the column lookups.
            AppendixDT.GetAppendixsBySectionIDAnhMonth(colID,month, out params2D);

            return UnPackFromStringArray(params2D);
        }




        internal static IList<ObjectDTO> Search(IList<PresentationServices.Forms.SearchFilter> filters)
        {
            string[][] params2D = null;
            // The filters are passed to AppendixDT unchanged, and the rows are copied into an
            // ObjectDTO list for the same covariance reason as in GetAppendixList.
            AppendixDT.Search(filters, out params2D);
            IList<AppendixDTO> objs = UnPackFromStringArray(params2D);

            IList<ObjectDTO> dtos = new List<ObjectDTO>();

            for (int i = 0; i < objs.Count; i++)
            {
                dtos.Add(objs[i]);
            }

            return dtos;
        }

        public static AppendixDTO Search(string txt)
        {
            string[][] params2D = null;
            // Returns only the first matching row, or null when the search finds nothing.
            AppendixDT.Search(txt,out params2D);
            IList<AppendixDTO> objs = UnPackFromStringArray(params2D);
            if (objs.Count > 0)
                return objs[0];

            return null;

        }
    }//AppendixBO
}//BusinessObjects
