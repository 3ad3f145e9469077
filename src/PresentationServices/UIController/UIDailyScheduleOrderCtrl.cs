/*
 * Serves one daily schedule screen for a single date and channel. The date and the channel,
 * resolved from its code, are fixed when the object is built, and only the list query reads them.
 * Every other method takes its channel and date as arguments or works on rows the caller passes
 * in. Edits, swaps, locks, broadcast-status saving and comparisons against reports or event logs
 * go to one UCManageDailyScheduleCtrl instance. Reading TNS reports and event log files goes to a
 * separate UCEventLogCtrl. UpdateSpot is the one method that does its own work: it turns a grid
 * row into a SpotDTO and copies the amounts computed by the business layer back onto the row.
 */
using System;
using System.Collections.Generic;
using DataAccessServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.BusinessServices.UCController;
using DevExpress.XtraReports.UI;
using ELVELIA.BusinessServices.BusinessObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.Context;
using ELVELIA.PresentationServices.ViewObjects;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.UIController
{
    public class UIDailyScheduleOrderCtrl
    {
        /// <summary>
        /// Set once in the constructor and read only by GetDailySchedulerOrderList.
        /// </summary>
        DateTime _date;
        ChanelDTO _chanel;
        
        UCManageDailyScheduleCtrl _uCCtrl 
            = new UCManageDailyScheduleCtrl();

        UCEventLogCtrl            _uCEventLogCtrl 
            = new UCEventLogCtrl();

        public UIDailyScheduleOrderCtrl(DateTime date, String chanelCode)
        {
            _date = date;

            // The resolved channel is kept so the list query can pass its Code.
            _chanel = Chanel.GetChanelByCode(chanelCode);

        }

        public bool IsLockedDate(String chanel, DateTime date)
        {
            return _uCCtrl.IsLockedDate(chanel, date);
        }

        public IList<DailySchedulerOrderModel> GetDailySchedulerOrderList(
            int adStyle)
        {
            // adStyle goes through to DailySchOrd unchanged.
            IList<DailySchedulerOrderModel> result =
                DailySchOrd.GetDailySchOrdsOfDate(
                                _chanel.Code,
                                _date,
                                adStyle);                            
            return result;
        }

        public bool Update(Guid row1, int ord1, Guid slot1,
                            Guid row2, int ord2, Guid slot2)
        {

            // Each side is a row id with its order and slot. The swap is done entirely by the
            // business controller, and its result is returned as is.
            return _uCCtrl.SwapSpots(row1, ord1, slot1,
                                      row2, ord2, slot2);
        }

        public bool UpdateSpotOrd(Guid spotID, int ord)
        {
            return _uCCtrl.UpdateSpotOrd(spotID, ord);
        }

        public bool UpdateSpot(DailySchedulerOrderModel changedRow)
        {
            // A missing row is reported as a failed update, and nothing is sent.
            if (changedRow == null)
                return false;

            // Only the time of day matters, so both times are placed on the same fixed date from
            // DateTimeUtil.
            DateTime dummyDate = DateTimeUtil.FixedDate;
            SpotDTO spotDTO = new SpotDTO();
            
            
            spotDTO.ID                  = changedRow.SpotID;
            spotDTO.Position            = changedRow.Pos;
            spotDTO.Note                = changedRow.Description;
            spotDTO.IsBroadcast         = changedRow.IsBroadcasted;
            spotDTO.Pending             = changedRow.Pending;
            // Expects "HH:mm:ss" at fixed positions. For example, "21:05:30" gives 21, 5 and 30.
            // Any other layout throws. An empty time leaves the spot without one.
            if (!string.IsNullOrEmpty(changedRow.BroadcastTime))
            spotDTO.BroadcastTime       =new DateTime(dummyDate.Year,dummyDate.Month,dummyDate.Day,
                                            int.Parse(changedRow.BroadcastTime.Substring(0,2)),
                                            int.Parse(changedRow.BroadcastTime.Substring(3,2)),
                                            int.Parse(changedRow.BroadcastTime.Substring(6,2)));
            // Schedule time is parsed the same way as broadcast time.
            if (!string.IsNullOrEmpty(changedRow.ScheduleTime))
            spotDTO.ScheduleTime       = new DateTime(dummyDate.Year, dummyDate.Month, dummyDate.Day,
                                           int.Parse(changedRow.ScheduleTime.Substring(0, 2)),
                                           int.Parse(changedRow.ScheduleTime.Substring(3, 2)),
                                           int.Parse(changedRow.ScheduleTime.Substring(6, 2)));
            // The DTO is passed by ref so the business layer can hand back recalculated values. On
            // success the new Amount and PriorityAmount are written onto the row so the grid shows
            // them. On failure the row keeps its edited fields and its old amounts.
            if (_uCCtrl.UpdateSpot(ref spotDTO))
            {
                changedRow.Amount = spotDTO.Amount;
                changedRow.PriorityAmount = spotDTO.PriorityAmount;
                return true;
            }
            return false;
        }

        internal IList<TNSReportModel> GetTNSReport(String chanelCode,String filePath)
        {
            
            // Uses the channel code given here, not the one stored at construction.
            return _uCEventLogCtrl.GetReport(chanelCode,filePath);
        }

        internal void Compare(IList<DailySchedulerOrderModel> _dataSource, IList<TNSReportModel> _report)
        {
            _uCCtrl.Compare(_dataSource, _report);
        }

        internal void ShortAutomated(IList<DailySchedulerOrderModel> _dataSource)
        {
            _uCCtrl.ShortAutomated(_dataSource);
        }

        internal void CompareEventLog(IList<DailySchedulerOrderModel> dataSource, IList<EventlogModel> eventlogs)
        {
            _uCCtrl.CompareEventlog(dataSource, eventlogs);
        }

        internal IList<EventlogModel> GetEventlog(String chanelCode, String filePath)
        {

            return _uCEventLogCtrl.GetEventlog(chanelCode, filePath);
        }

        internal void ShortGat(IList<DailySchedulerOrderModel> _dataSource)
        {
            _uCCtrl.ShortGat(_dataSource);
        }

        /// <summary>
        /// The lock methods act on the channel and date passed in, which need not match this
        /// screen's own date.
        /// </summary>
        internal void LockThisDate(String _chanelCode, DateTime _date)
        {
             _uCCtrl.LockThisDate(_chanelCode,_date);
        }

        internal bool IsThisDateLocked(String chanelCode, DateTime date)
        {
            return _uCCtrl.IsThisDateLocked(chanelCode, date);
        }

        internal void UnLockThisDate(string chanelCode, DateTime date)
        {
            _uCCtrl.UnLockThisDate(chanelCode, date);
        }

        internal void SaveSpotBroadcastStauts(IList<DailySchedulerOrderModel> dataSource)
        {
            _uCCtrl.SaveSpotBroadcastStauts(dataSource);
        }

        internal bool MapCampaignToTape(string campaign, string tape)
        {
            return _uCCtrl.MapCampaignToTape(campaign, tape);
        }
    }
}
