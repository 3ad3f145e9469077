using System;
using System.Collections.Generic;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.ViewObjects;

namespace ELVELIA.PresentationServices.UIController
{
    /// <summary>
    /// Mapping TNS: the campaign names of a TNS monitoring report are given to the tapes they stand
    /// for (Tape.Campaign), so that later reports are matched with the schedule.
    /// </summary>
    public class UIMappingCtrl
    {
        private readonly UCManageDailyScheduleCtrl _uCCtrl = new UCManageDailyScheduleCtrl();

        /// <summary>True when a tape already carries this campaign.</summary>
        public bool Mapped(string campaign)
        {
            if (string.IsNullOrEmpty(campaign))
                return false;
            foreach (TapeModel tape in GetTapes())
                if (string.Equals((tape.Campaign ?? "").Trim(), campaign.Trim(), StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }

        /// <summary>The tape catalogue.</summary>
        public IList<TapeModel> GetTapes()
        {
            IList<TapeModel> tapes = new List<TapeModel>();
            foreach (ObjectDTO dto in Tape.GetTapeList())
            {
                TapeDTO tape = dto as TapeDTO;
                if (tape != null)
                    tapes.Add(TapeModel.FromDTO(tape));
            }
            return tapes;
        }

        /// <summary>
        /// Gives each campaign to the tape chosen for it (TVCName is the tape's name); rows with no
        /// tape chosen are left out. False when a tape could not be updated.
        /// </summary>
        public bool Save(IList<TNSReportModel> items)
        {
            if (items == null)
                return true;
            IList<TapeModel> tapes = GetTapes();
            bool ok = true;
            foreach (TNSReportModel item in items)
            {
                if (string.IsNullOrEmpty(item.TVCName) || string.IsNullOrEmpty(item.Campaign))
                    continue;
                TapeModel tape = null;
                foreach (TapeModel t in tapes)
                    if (string.Equals(t.Name, item.TVCName, StringComparison.Ordinal))
                    {
                        tape = t;
                        break;
                    }
                if (tape == null || !_uCCtrl.MapCampaignToTape(item.Campaign, tape.Code))
                    ok = false;
            }
            return ok;
        }
    }
}
