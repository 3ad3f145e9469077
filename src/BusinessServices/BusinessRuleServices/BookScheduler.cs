/*
 * Business logic for book schedules: it turns string rows from BookSchedulerDT into
 * BookSchedulerDTO objects and back, and builds lookups, searches, inserts, updates and deletes on
 * those two conversions. An instance built from a DTO registers field rules in its constructor.
 * Validate adds checks on tape status, spot dates, contract section and contract period on top of
 * those rules, before Save or Update write anything. Save inserts the row, writes an audit entry
 * and creates one DailySchedule per day of the validity range inside one DBAccess transaction.
 * Update audits the field-by-field difference, rebuilds daily schedules, rewrites the row and
 * reprices spots when the tape changed.
 */
using System;
using System.Collections.Generic;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataAccessServices;
using ELVELIA.PresentationServices.Forms;
using DataTranslationServices;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.UTIL;
using ELVELIA.Security;
using ELVELIA.Context;

namespace ELVELIA.BusinessServices.BusinessRuleServices
{
    /// <summary>
    /// An instance works in one of two ways: the DTO constructor fills _obj for validation and
    /// saving, while the Guid constructor fills only the private fields read by the three getters.
    /// The two ways share no state.
    /// </summary>
    public class BookScheduler : BusinessObject
    {
        /// <summary>
        /// These fields are set only by the Guid constructor; under the other constructors they
        /// keep default values, so GetStartDate, GetEndDate and GetTapeID return default values.
        /// </summary>
        private Guid _iD;
        private Guid _tapeID;
        private Guid _chanelID;
        private Guid _contractID;
        private Guid _contractSectionID;
        private string _name;
        private DateTime _registerDate;
        private DateTime _validFrom;
        private DateTime _validToDate;
        private Int32 _gPRP;
        private Int16 _status;
        private string _note;
        /// <summary>
        /// The DTO being validated and written by Validate, Save and Update; it is null unless the
        /// ObjectDTO constructor was used.
        /// </summary>
        private BookSchedulerDTO _obj;        

        /// <summary>
        /// Leaves _obj null, so Validate, Save and Update would fail on their first read of _obj.
        /// </summary>
        public BookScheduler()
        {
        }

        public BookScheduler(ObjectDTO dto)
        {
            // The cast throws InvalidCastException unless dto is a BookSchedulerDTO.
            _obj = (BookSchedulerDTO)dto;
            _dtoObj = dto;

            // Each rule pairs a DTO property name with a display label used when the rule reports
            // a failure.
            AddRule(new ValidateRequired("Code", "Mã lịch book"));
            AddRule(new ValidateRequired("TapeID", "Băng hình"));
            AddRule(new ValidateRequired("ChanelID", "Kênh"));
            AddRule(new ValidateRequired("ContractID", "Hợp đồng"));
            AddRule(new ValidateRequired("ContractSectionID", "Điều khoản của hợp đồng"));
            AddRule(new ValidateRequired("RegisterDate", "Thời gian phát sóng"));
            AddRule(new ValidateRequired("ValidFrom", "Thời gian bắt đầu"));
            AddRule(new ValidateRequired("ValidToDate", "Thời gian kết thúc"));
            // ValidFrom must be less than ValidToDate under a Date comparison, so a reversed range
            // fails before any database checks in Validate.
            AddRule(new ValidateCompare("ValidFrom", "ValidToDate", "Thời gan bắt đầu phải nhỏ hơn thời gian kết thúc", ValidationOperator.LessThan, ValidationDataType.Date));           
            // The lookup runs here, at construction time, and hands the rule the stored record
            // that already has this Code, or null when Code is null, together with the "ID"
            // property name.
            AddRule(new ValidateCode("Code", "ID", "Mã", _obj.Code == null ? null : GetABookSchedulerByCol(BookSchedulerColumns.Code, _obj.Code)));
            // Code must be 1 to 100 characters long and Note at most 255.
            AddRule(new ValidateLength("Code", "Mã", 1, 100));
            AddRule(new ValidateLength("Note", "Ghi chú", 0, 255));
        }

        public BookScheduler(Guid id)
        {
            _iD = id;
            // The record must exist: if the lookup returns null, the next line throws
            // NullReferenceException. _obj stays null here, so this instance cannot be saved or
            // validated.
            BookSchedulerDTO obj = GetABookSchedulerByCol(BookSchedulerColumns.ID, id.ToString());
            _tapeID = obj.TapeID;
            _chanelID = obj.ChanelID;
            _contractID = obj.ContractID;
            _contractSectionID = obj.ContractSectionID;
            _name = obj.Name;
            _registerDate = obj.RegisterDate;
            _validFrom = obj.ValidFrom;
            _validToDate = obj.ValidToDate;
            _gPRP = obj.GPRP;
            _status = obj.Status;
            _note = obj.Note;
        }

        /// <summary>
        /// Converts each string row into a DTO by fixed column position; the row layout must match
        /// what BookSchedulerDT returns.
        /// </summary>
        private static IList<BookSchedulerDTO> UnPackFromStringArray(String[][] table)
        {
            IList<BookSchedulerDTO> reval = new List<BookSchedulerDTO>();
            BookSchedulerDTO bookScheduler = null;
            // A null table gives an empty list, so every caller can read Count without a null
            // check.
            if (table == null)
            {
                return reval;
            }
            try
            {
                for (int i = 0; i < table.Length; i++)
                {
                    bookScheduler = new BookSchedulerDTO();
                    // Columns 0 to 17 map in order to the stored fields that PackToStringArray
                    // also writes.
                    bookScheduler.ID = DBToVarConverter.ToGuid(table[i][0]);
                    bookScheduler.TapeID = DBToVarConverter.ToGuid(table[i][1]);
                    bookScheduler.ChanelID = DBToVarConverter.ToGuid(table[i][2]);
                    bookScheduler.ContractID = DBToVarConverter.ToGuid(table[i][3]);
                    bookScheduler.ContractSectionID = DBToVarConverter.ToGuid(table[i][4]);
                    bookScheduler.Name = DBToVarConverter.ToString(table[i][5]);
                    bookScheduler.RegisterDate = DBToVarConverter.ToDateTime(table[i][6]);
                    bookScheduler.ValidFrom = DBToVarConverter.ToDateTime(table[i][7]);
                    bookScheduler.ValidToDate = DBToVarConverter.ToDateTime(table[i][8]);
                    bookScheduler.GPRP = DBToVarConverter.ToInt32(table[i][9]);
                    bookScheduler.Status = DBToVarConverter.ToInt16(table[i][10]);
                    bookScheduler.Note = DBToVarConverter.ToString(table[i][11]);
                    bookScheduler.Code = DBToVarConverter.ToAnsiString(table[i][12]);
                    bookScheduler.JobCodeID = DBToVarConverter.ToGuid(table[i][13]);
                    bookScheduler.SpotCount = DBToVarConverter.ToInt32(table[i][14]);
                    bookScheduler.BookNumber = DBToVarConverter.ToDecimal(table[i][15]);
                    bookScheduler.Adjusted = DBToVarConverter.ToBoolean(table[i][16]);
                    bookScheduler.PrintedCNPS = DBToVarConverter.ToBoolean(table[i][17]);
                    // The indexes jump here: columns 22 to 30 carry codes and figures of related
                    // records, and 18 to 21 are read below. Every row therefore needs at least 31
                    // entries, or indexing throws.
                    bookScheduler.ChanelCode = DBToVarConverter.ToString(table[i][23]);
                    bookScheduler.ContractCode = DBToVarConverter.ToString(table[i][24]);
                    bookScheduler.ContractSectionCode = DBToVarConverter.ToString(table[i][25]);
                    bookScheduler.TapeCode = DBToVarConverter.ToString(table[i][22]);
                    bookScheduler.JobCodeCode = DBToVarConverter.ToString(table[i][26]);
                    bookScheduler.ProductCode = DBToVarConverter.ToString(table[i][27]);
                    bookScheduler.UserID = DBToVarConverter.ToGuid(table[i][18]);
                    bookScheduler.UserCode = DBToVarConverter.ToString(table[i][28]);
                    bookScheduler.CustomerCode = DBToVarConverter.ToString(table[i][29]);
                    bookScheduler.TapeDuration = DBToVarConverter.ToInt32(table[i][30]);
                    bookScheduler.CreateTime = DBToVarConverter.ToDateTime(table[i][19]);
                    bookScheduler.ModifiedTime = DBToVarConverter.ToDateTime(table[i][20]);
                    bookScheduler.GRPID = DBToVarConverter.ToGuid(table[i][21]);

                    reval.Add(bookScheduler);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return reval;
        }

        /// <summary>
        /// Produces 22 values in the same order as columns 0 to 21 read by UnPackFromStringArray;
        /// the related-record codes in columns 22 to 30 are not written back. Name, Note and Code
        /// must be non-null because ToString is called on them. Dates and numbers are formatted
        /// with the current culture.
        /// </summary>
        private static String[] PackToStringArray(BookSchedulerDTO bookScheduler)
        {
            return (new String[]{
                bookScheduler.ID.ToString(),
                bookScheduler.TapeID.ToString(),
                bookScheduler.ChanelID.ToString(),
                bookScheduler.ContractID.ToString(),
                bookScheduler.ContractSectionID.ToString(),
                bookScheduler.Name.ToString(),
                bookScheduler.RegisterDate.ToString(),
                bookScheduler.ValidFrom.ToString(),
                bookScheduler.ValidToDate.ToString(),
                bookScheduler.GPRP.ToString(),
                bookScheduler.Status.ToString(),
                bookScheduler.Note.ToString(),
                bookScheduler.Code.ToString(),
                bookScheduler.JobCodeID.ToString(),
                bookScheduler.SpotCount.ToString(),
                bookScheduler.BookNumber.ToString(),
                bookScheduler.Adjusted.ToString(),
                bookScheduler.PrintedCNPS.ToString(),
                bookScheduler.UserID.ToString(),
                bookScheduler.CreateTime.ToString(),
                bookScheduler.ModifiedTime.ToString(),
                bookScheduler.GRPID.ToString()
                });
        }

        /// <summary>
        /// Returns the first match, or null when nothing matches.
        /// </summary>
        private static BookSchedulerDTO GetABookSchedulerByCol(BookSchedulerColumns col, string value)
        {
            IList<BookSchedulerDTO> lst = GetBookSchedulersByCol(col, value);
            if (lst != null && lst.Count > 0)
                return lst[0];
            return null;
        }

        private static IList<BookSchedulerDTO> GetBookSchedulersByCol(BookSchedulerColumns col, string value)
        {
            // Only BookSchedulerColumns.All may be paired with a null value; any other column with
            // a null value throws before the database is queried.
            if (value == null && col != BookSchedulerColumns.All)
            {
                Exception ex = new Exception("The number of columns and their value is not equal");
                throw ex;
            }
            string[][] dataTable = null;

            BookSchedulerDT.GetBookSchedulersByCol(col, value, out dataTable);
            return UnPackFromStringArray(dataTable);
        }

        /// <summary>
        /// Writes the packed row as it is, with no validation, timestamps, audit entry or
        /// transaction, unlike Save.
        /// </summary>
        public bool Insert(BookSchedulerDTO obj)
        {
            string[] row = PackToStringArray(obj);
            if (!BookSchedulerDT.Insert(row))
                return false;
            return true;
        }

        public static bool UpdateByID(Guid iD, BookSchedulerDTO obj)
        {
            // The caller's DTO is stamped before packing, so the written row carries the new
            // ModifiedTime and the caller sees it too. No validation or audit happens on this
            // path.
            obj.ModifiedTime = ELVELIAContext.GetNow();
        	string[] row = PackToStringArray(obj); 
            return BookSchedulerDT.UpdateByID(iD.ToString(), row);
        }

        public static bool DeleteByID(Guid id, ref string msg)
        {
            // Deletion is refused while any spot still belongs to this schedule; msg is set only
            // on this path.
            IList<SpotDTO> spots = Spot.GetSpotsOfBookSch(id);
            if (spots.Count > 0)
            {
                msg = "Bạn phải xóa hết spot của lịch book";
                return false;
            }

            // The delete and its audit entry are committed together or rolled back together.
            DBAccess.BeginTrans();

            // Because of the short-circuit, no audit entry is attempted when the delete itself
            // returns false.
            if (BookSchedulerDT.DeleteByID(id.ToString()) &&
                SecurityManager.Audit(ObjectCommand.Delete, "BookScheduler", id, ""))
            {
                DBAccess.CommitTrans();
                return true;
            }

            DBAccess.RollbackTrans();
            return false;
        }

        public static BookSchedulerDTO GetBookSchedulerByID(Guid id)
        {
            return GetABookSchedulerByCol(BookSchedulerColumns.ID, id.ToString());
        }

        public static IList<ObjectDTO> GetDTOList()
        {
            // The loop copies items because an IList<BookSchedulerDTO> cannot be passed where
            // IList<ObjectDTO> is expected.
            IList<BookSchedulerDTO> lst = GetBookSchedulersByCol(BookSchedulerColumns.All, null);
            IList<ObjectDTO> dtos = new List<ObjectDTO>();
            for (int i = 0; i < lst.Count; i++)
            {
                dtos.Add(lst[i]);
            }
            return dtos;
        }

        public static IList<ObjectDTO> GetQuangBaDTOList()
        {
            // Walks ad types of kind 1, then their tapes, and runs one schedule query per tape,
            // collecting all results into one list.
            IList<AdTypeDTO> adTypes = AdType.GetAdTypeByKind(1);
            IList<ObjectDTO> dtos = new List<ObjectDTO>();

            foreach (AdTypeDTO adType in adTypes)
            {
                IList<TapeDTO> lstTape = Tape.GetTapeByAdTypeID(adType.ID);
                foreach (TapeDTO tape in lstTape)
                {
                    IList<BookSchedulerDTO> lst = GetBookSchedulersByCol(BookSchedulerColumns.TapeID, tape.ID.ToString());
                    for (int i = 0; i < lst.Count; i++)
                    {
                        dtos.Add(lst[i]);
                    }
                }
            }

            return dtos;
        }

        public static BookSchedulerDTO GetBookSchedulerByCode(string code)
        {
            return GetABookSchedulerByCol(BookSchedulerColumns.Code, code);
        }

        /// <summary>
        /// Checks stop at the first failure, so at most one message is added after the base rules.
        /// The order is tape status, spot dates, contract section existence, section period, then
        /// contract period.
        /// </summary>
        public override bool Validate()
        {
            // The base rules registered in the constructor run first; if they fail, none of the
            // database lookups below are made.
            if (!base.Validate())
                return false;

            TapeDTO t = Tape.GetTapeByID(_obj.TapeID);
            // Tape statuses 0, 2 and 3 are rejected, each with its own message; any other status
            // passes on to the spot check.
            switch (t.Status)
            {
                case 0:
                    ValidationErrors.Add(string.Format("Trạng thái của băng không hợp lệ: Ngừng sử dụng. Để tạo lịch book thì trạng thái của băng phải là \"Đang sử dụng\"", t.Status));
                    return false;
                case 2:
                    ValidationErrors.Add(string.Format("Trạng thái của băng không hợp lệ: Băng hỏng. Để tạo lịch book thì trạng thái của băng phải là \"Đang sử dụng\"", t.Status));
                    return false;
                case 3:
                    ValidationErrors.Add(string.Format("Trạng thái của băng không hợp lệ: Đã trả khách hàng. Để tạo lịch book thì trạng thái của băng phải là \"Đang sử dụng\"", t.Status));
                    return false;
            }
            // Each existing spot's BookDate must lie within ValidFrom and ValidToDate, inclusive.
            // If ValidToDate carries a time of midnight, a spot at 20:00 that same day falls after
            // it and fails.
            IList<SpotDTO> spots = Spot.GetSpotsOfBookSch(_obj.ID);
            for (int i = 0; i < spots.Count; i++)
            {
                if ((spots[i].BookDate < _obj.ValidFrom) || (spots[i].BookDate > _obj.ValidToDate))
                {
                    ValidationErrors.Add("Có spot nằm ngoài thời gian hiệu lực của lịch book");
                    return false;
                }
            }
            // The section must belong to a contract in the system before its period can be
            // compared below.
            if (!Contract.ExistSection(_obj.ContractSectionID))
            {
                ValidationErrors.Add(string.Format("Điều khoản {0} không thuộc bất cứ hợp đồng nào đang có trong hệ thống",_obj.ContractSectionCode));
                return false;
            }
            // Section and contract periods are both compared inclusively, so a schedule whose
            // dates equal the bounds exactly passes.
            if (!ValidateContractSessionTime())
                return false;
            if (!ValidateContractTime())
                return false;
            return true;
        }

        /// <summary>
        /// Validates, stamps times, then inserts, audits and builds daily schedules in one
        /// transaction; returns false without touching the database when validation fails.
        /// </summary>
        public bool Save()
        {
            if (Validate())
            {
                // CreateTime and ModifiedTime are set to the same instant so a new row shows no
                // modification.
                _obj.CreateTime = ELVELIAContext.GetNow();
                _obj.ModifiedTime = _obj.CreateTime;
                string[] row = PackToStringArray(_obj);

                DBAccess.BeginTrans();
                // If either the insert or the audit fails, both are rolled back and no daily
                // schedules are created.
                if (!BookSchedulerDT.Insert(row) ||
                   !SecurityManager.Audit(ObjectCommand.Create, "BookScheduler", _obj.ID, ""))
                {
                    DBAccess.RollbackTrans();
                    return false;
                }

                // Daily schedules are saved before the commit, inside the same open transaction as
                // the insert.
                UpdateDailySch();

                DBAccess.CommitTrans();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Saves one DailySchedule for the schedule's channel on each calendar day from ValidFrom
        /// to ValidToDate, each with a new Guid and Status 0.
        /// </summary>
        private void UpdateDailySch()
        {
            // Times are dropped before the loop so the range counts whole days. A range from 14:00
            // on one day to 09:00 two days later yields three records, one for each day.
            DateTime date = new DateTime(_obj.ValidFrom.Year, _obj.ValidFrom.Month, _obj.ValidFrom.Day);
            DateTime end = new DateTime(_obj.ValidToDate.Year, _obj.ValidToDate.Month, _obj.ValidToDate.Day);
            
            for (;date <= end; date = date.AddDays(1))
            {
                DateTime dt = new DateTime(date.Year, date.Month, date.Day);

                DailySchedule ds = new DailySchedule(new DailyScheduleDTO()
                {
                    ID = Guid.NewGuid(),
                    ChanelID = _obj.ChanelID,
                    Date = dt,
                    Status = 0,
                    Description = ""
                });

                ds.Save();
            }            
        }

        /// <summary>
        /// Rejects a schedule that starts before the section's ValidFrom or ends after its ValidTo.
        /// </summary>
        private bool ValidateContractSessionTime()
        {
            ContractSectionDTO section = ContractSection.GetContractSectionByID(_obj.ContractSectionID);
            if (_obj.ValidFrom < section.ValidFrom || _obj.ValidToDate > section.ValidTo)
            {
                ValidationErrors.Add("Thời gian hiệu lực của lịch book nằm ngoài thời gian hiệu lực của điều khoản");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same inclusive period check as ValidateContractSessionTime, but against the contract.
        /// </summary>
        private bool ValidateContractTime()
        {
            ContractDTO c = Contract.GetContractByID(_obj.ContractID);
            if (_obj.ValidFrom < c.ValidFrom || _obj.ValidToDate > c.ValidTo)
            {
                ValidationErrors.Add("Thời gian hiệu lực của lịch book nằm ngoài thời gian hiệu lực của hợp đồng");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates, then audits, rebuilds daily schedules, rewrites the row and reprices spots,
        /// in that order. No transaction is opened here.
        /// </summary>
        public bool Update()
        {
            if (Validate())
            {
                _obj.ModifiedTime = ELVELIAContext.GetNow();

                // The stored version is read before the row is rewritten so the audit diff and the
                // tape comparison see the old values.
                BookSchedulerDTO oldBookScheduler = GetABookSchedulerByCol(BookSchedulerColumns.ID, _obj.ID.ToString());
                string difference = DiffBookSchedulers(_obj, oldBookScheduler);
                // The audit entry and the daily schedules are written before the row update, so
                // they remain even when UpdateByID returns false.
                SecurityManager.Audit(ObjectCommand.Update, "BookScheduler", oldBookScheduler.ID, difference);

                UpdateDailySch();

                string[] row = PackToStringArray(_obj);

                if (BookSchedulerDT.UpdateByID(_obj.ID.ToString(), row))
                {
                    // Runs only after a successful row update.
                    UpdateSpotPrice(oldBookScheduler);

                    return true;
                }

                return false;
            }
            return false;
        }

        /// <summary>
        /// Spot.UpdatePrice is called for every spot of this schedule, but only when the tape
        /// changed and a stored version was found.
        /// </summary>
        private void UpdateSpotPrice(BookSchedulerDTO oldBookScheduler)
        {
            if ((oldBookScheduler != null) && (_obj.TapeID != oldBookScheduler.TapeID))
            {
                IList<SpotDTO> spots = Spot.GetSpotsOfBookSch(_obj.ID);

                for (int i = 0; i < spots.Count; i++)
                {
                    Spot.UpdatePrice(spots[i]);
                }
            }
        }

        /// <summary>
        /// Builds the audit text, one "\r\nField: old -&gt; new" line per differing field;
        /// SpotCount going from 5 to 7 adds "\r\nSpotCount: 5 -&gt; 7". It returns an empty string
        /// when nothing differs. BookNumber, UserID, CreateTime, ModifiedTime and GRPID are not
        /// compared.
        /// </summary>
        private static string DiffBookSchedulers(BookSchedulerDTO newBookScheduler, BookSchedulerDTO oldBookScheduler)
        {
            string reval = "";
            if (newBookScheduler.ID != oldBookScheduler.ID)
                reval += String.Format("\r\nID: {0} -> {1}", oldBookScheduler.ID, newBookScheduler.ID);
            if (newBookScheduler.TapeID != oldBookScheduler.TapeID)
                reval += String.Format("\r\nTapeID: {0} -> {1}", oldBookScheduler.TapeID, newBookScheduler.TapeID);
            if (newBookScheduler.ChanelID != oldBookScheduler.ChanelID)
                reval += String.Format("\r\nChanelID: {0} -> {1}", oldBookScheduler.ChanelID, newBookScheduler.ChanelID);
            if (newBookScheduler.ContractID != oldBookScheduler.ContractID)
                reval += String.Format("\r\nContractID: {0} -> {1}", oldBookScheduler.ContractID, newBookScheduler.ContractID);
            if (newBookScheduler.ContractSectionID != oldBookScheduler.ContractSectionID)
                reval += String.Format("\r\nContractSectionID: {0} -> {1}", oldBookScheduler.ContractSectionID, newBookScheduler.ContractSectionID);
            if (newBookScheduler.Name != oldBookScheduler.Name)
                reval += String.Format("\r\nName: {0} -> {1}", oldBookScheduler.Name, newBookScheduler.Name);
            if (newBookScheduler.RegisterDate != oldBookScheduler.RegisterDate)
                reval += String.Format("\r\nRegisterDate: {0} -> {1}", oldBookScheduler.RegisterDate, newBookScheduler.RegisterDate);
            if (newBookScheduler.ValidFrom != oldBookScheduler.ValidFrom)
                reval += String.Format("\r\nValidFrom: {0} -> {1}", oldBookScheduler.ValidFrom, newBookScheduler.ValidFrom);
            if (newBookScheduler.ValidToDate != oldBookScheduler.ValidToDate)
                reval += String.Format("\r\nValidToDate: {0} -> {1}", oldBookScheduler.ValidToDate, newBookScheduler.ValidToDate);
            if (newBookScheduler.GPRP != oldBookScheduler.GPRP)
                reval += String.Format("\r\nGPRP: {0} -> {1}", oldBookScheduler.GPRP, newBookScheduler.GPRP);
            if (newBookScheduler.Status != oldBookScheduler.Status)
                reval += String.Format("\r\nStatus: {0} -> {1}", oldBookScheduler.Status, newBookScheduler.Status);
            if (newBookScheduler.Note != oldBookScheduler.Note)
                reval += String.Format("\r\nNote: {0} -> {1}", oldBookScheduler.Note, newBookScheduler.Note);
            if (newBookScheduler.Code != oldBookScheduler.Code)
                reval += String.Format("\r\nCode: {0} -> {1}", oldBookScheduler.Code, newBookScheduler.Code);
            if (newBookScheduler.JobCodeID != oldBookScheduler.JobCodeID)
                reval += String.Format("\r\nJobCodeID: {0} -> {1}", oldBookScheduler.JobCodeID, newBookScheduler.JobCodeID);
            if (newBookScheduler.SpotCount != oldBookScheduler.SpotCount)
                reval += String.Format("\r\nSpotCount: {0} -> {1}", oldBookScheduler.SpotCount, newBookScheduler.SpotCount);
            if (newBookScheduler.Adjusted != oldBookScheduler.Adjusted)
                reval += String.Format("\r\nAdjusted: {0} -> {1}", oldBookScheduler.Adjusted, newBookScheduler.Adjusted);
            if (newBookScheduler.PrintedCNPS != oldBookScheduler.PrintedCNPS)
                reval += String.Format("\r\nPrintedCNPS: {0} -> {1}", oldBookScheduler.PrintedCNPS, newBookScheduler.PrintedCNPS);
            return reval;
        }

        /// <summary>
        /// Passes the filters straight to BookSchedulerDT and returns the rows as ObjectDTO items.
        /// </summary>
        public static IList<ObjectDTO> Search(IList<SearchFilter> filters)
        {
            String[][] dataTable = null;
            BookSchedulerDT.Search(filters, out dataTable);
            IList<BookSchedulerDTO> dtos = UnPackFromStringArray(dataTable);
            IList<ObjectDTO> objs = new List<ObjectDTO>();
            for (int i = 0; i < dtos.Count; i++)
            {
                objs.Add(dtos[i]);
            }
            return objs;
        }
        /// <summary>
        /// Like Search, but it also restricts results to tapes of kind 1 ad types.
        /// </summary>
        public static IList<ObjectDTO> SearchQuangBa(IList<SearchFilter> filters)
        {
            String[][] dataTable = null;

            //loc kind=1
            IList<AdTypeDTO> adTypes = AdType.GetAdTypeByKind(1);
            for (int i = 0; i < adTypes.Count; i++)
            {
                IList<TapeDTO> lstTape = Tape.GetTapeByAdTypeID(adTypes[i].ID);
                foreach(TapeDTO tape in lstTape)
                {
                    // These filters are appended to the caller's own list, which keeps them after
                    // the call. Each one is joined with " or ".
                    filters.Add(new SearchFilter("TapeID", "=", tape.ID.ToString(), " or "));
                }
            }

            BookSchedulerDT.Search(filters, out dataTable);
            IList<BookSchedulerDTO> dtos = UnPackFromStringArray(dataTable);
            IList<ObjectDTO> objs = new List<ObjectDTO>();
            for (int i = 0; i < dtos.Count; i++)
            {
                objs.Add(dtos[i]);
            }
            return objs;
        }

        /// <summary>
        /// Returns the values loaded by the Guid constructor.
        /// </summary>
        public DateTime GetStartDate()
        {
            return _validFrom;
        }

        public DateTime GetEndDate()
        {
            return _validToDate;
        }

        public Guid GetTapeID()
        {
            return _tapeID;
        }

        public static BookSchedulerDTO GetBookSchByID(Guid id)
        {
            // Same lookup as GetBookSchedulerByID.
            return (BookSchedulerDTO)GetABookSchedulerByCol(BookSchedulerColumns.ID, id.ToString());
        }

        internal static IList<BookSchedulerDTO> GetBookSchedulerList()
        {
            return GetBookSchedulersByCol(BookSchedulerColumns.All, null);
        }

        /// <summary>
        /// The spot count, the priority count and the two book values below all come from Spot for
        /// the given schedule.
        /// </summary>
        internal static int GetSpotNumber(Guid bookSchID)
        {
            int num = Spot.GetSpotNumberOfBookSch(bookSchID);
            return num;
        }

        internal static int GetNumOfSpotsInDate(Guid bookID, DateTime time)
        {
            // Counts this schedule's spots between the two bounds that DateTimeUtil derives from
            // time.
            IList<ELVELIA.DataTranslationServices.DataTranslationObjects.SpotDTO> spots =
                Spot.GetSpotNumberOfBookSch(bookID,
                ELVELIA.UTIL.DateTimeUtil.GetBeginTimeToDate(time),
                ELVELIA.UTIL.DateTimeUtil.GetEndTimeToDate(time));
            return spots.Count;
        }

        internal static int GetPrioritySpotNumber(Guid bookSchID)
        {
            return Spot.GetPrioritySpotNumber(bookSchID);
        }

        internal static decimal GetValueOfBook(Guid bookSchID)
        {
            return Spot.GetValueOfBook(bookSchID);
        }

        internal static decimal GetPriorityValueOfBook(Guid bookSchID)
        {
            return Spot.GetPriorityValueOfBook(bookSchID);
        }

        internal static IList<BookSchedulerDTO> GetBookSchByTapeID(Guid guid)
        {
            return GetBookSchedulersByCol(BookSchedulerColumns.TapeID, guid.ToString());
        }

        /// <summary>
        /// Lay thoi luong cua mot lich book
        /// </summary>
        internal static int GetBookDuration(Guid bookID, Guid tapeID)
        {
            // Multiplies this schedule's spot count by the tape's Duration; 4 spots of a 30-unit
            // tape give 120. The tape must exist, or reading Duration throws.
            TapeDTO t =  Tape.GetTapeByID(tapeID);
            int num = Spot.GetSpotNumberOfBookSch(bookID);
            return num*t.Duration;
        }

        internal static IList<BookSchedulerDTO> GetBookSchedulerByContractSection(Guid id)
        {
            return GetBookSchedulersByCol(BookSchedulerColumns.ContractSectionID, id.ToString());
        }

        internal static IList<BookSchedulerDTO> GetBookSchedulerByJobCode(Guid id)
        {
            return GetBookSchedulersByCol(BookSchedulerColumns.JobCodeID, id.ToString());
        }

        internal static IList<BookSchedulerDTO> GetBookSchedulerByTape(Guid id)
        {
            return GetBookSchedulersByCol(BookSchedulerColumns.TapeID, id.ToString());
        }

        internal static bool UpdateSpotNum(Guid bookID, int addNum)
        {
            BookSchedulerDTO bs = GetABookSchedulerByCol(BookSchedulerColumns.ID, bookID.ToString());
            // The condition holds exactly when addNum is non-zero, so only real changes are
            // audited. With SpotCount 5 and addNum -2, the audit reads "5 -> 3".
            if (bs.SpotCount != bs.SpotCount + addNum)
            {
                string diff = "";
                diff += String.Format("\r\nSpotCount: {0} -> {1}", bs.SpotCount, bs.SpotCount + addNum);
                SecurityManager.Audit(ObjectCommand.Update, "BookScheduler", bs.ID, diff);
            }
            // The delta, not the new total, is passed to BookSchedulerDT, and the result of that
            // call is returned even though the audit result is ignored.
            return BookSchedulerDT.UpdateSpotNum(bookID.ToString(), addNum.ToString());
        }

        internal static string GetCode(string p, string p_2)
        {
            // Joins the two parts with a colon; "A" and "B" give "A:B".
            return (String.Format("{0}:{1}", p, p_2));
        }

        /// <summary>
        /// Returns only the first row matching the text, or null when nothing matches.
        /// </summary>
        public static BookSchedulerDTO Search(string txt)
        {
            String[][] dataTable = null;
            BookSchedulerDT.Search (txt,out dataTable);
            IList<BookSchedulerDTO> dtos = UnPackFromStringArray(dataTable);
            if (dtos.Count>0)
                return (BookSchedulerDTO)dtos[0];
            return null;
        }

        internal static IList<BookSchedulerDTO> GetBooksByGRID(Guid ID)
        {
            // Lists every schedule whose GRPID column equals the given id.
            return GetBookSchedulersByCol(BookSchedulerColumns.GRPID, ID.ToString());
        }
    }
}
