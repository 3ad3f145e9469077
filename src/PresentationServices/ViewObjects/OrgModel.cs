/*
 * Converts an organisation unit between its stored OrgDTO and the editable OrgModel, and reads the
 * unit's member users. FromDTO copies every field unchanged, while ToDTO passes Code through
 * Util.StandardString, so a saved code is in its stored form. GetUsers queries the link rows by
 * this model's ID, so it finds members only once ID equals a saved unit's ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ELVELIA.BusinessServices.UCController;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.DataTranslationServices.DT;
using ELVELIA.UTIL;

namespace ELVELIA.PresentationServices.ViewObjects
{
    /// <summary>
    /// Screen form of an organisation unit (đơn vị) and its member users.
    /// </summary>
    public class OrgModel : ObjectModel
    {
        [Description("ID")]
        public Guid ID { get; set; }

        [Description("Mã")]
        public string Code { get; set; }

        [Description("Tên")]
        public string Name { get; set; }

        [Description("Ghi chú")]
        public string Note { get; set; }

        public OrgModel()
        {
            // A fresh Guid gives a new, unsaved unit an identity of its own; FromDTO overwrites it
            // with the stored one.
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Note = "";
        }

        /// <summary>
        /// The member users of this unit, as AppUserModels read through the Org_AppUser links.
        /// Each model keeps the user's own ID: OrgFrm lists the members by UserName and removes
        /// one with Org_AppUser.DeleteByID(ID), whose DT deletes the links by [AppUserID].
        /// </summary>
        public IList<ObjectModel> GetUsers()
        {
            IList<ObjectModel> users = new List<ObjectModel>();
            string[][] table;
            // A failed query and a null table both give an empty list rather than an exception, so
            // callers can bind the result directly.
            if (!Org_AppUserDT.GetOrg_AppUsersByCol(Org_AppUserColumns.OrgID, ID.ToString(), out table) || table == null)
            {
                return users;
            }
            UCManageAppUserCtrl appUsers = new UCManageAppUserCtrl();
            for (int i = 0; i < table.Length; i++)
            {
                Guid appUserID;
                // Link rows whose AppUserID text is not a valid Guid are skipped instead of
                // stopping the whole read.
                if (!Guid.TryParse(table[i][(int)Org_AppUserColumns.AppUserID], out appUserID))
                {
                    continue;
                }
                // The as-cast turns any result that is not an AppUserDTO into null, so links to
                // users that cannot be read are dropped; the list keeps the order of the link
                // rows.
                AppUserDTO user = appUsers.GetByID(appUserID) as AppUserDTO;
                if (user != null)
                {
                    users.Add(AppUserModel.FromDTO(user));
                }
            }
            return users;
        }

        public static OrgModel FromDTO(OrgDTO dto)
        {
            OrgModel model = new OrgModel();
            model.ID = dto.ID;
            model.Code = dto.Code;
            model.Name = dto.Name;
            model.Note = dto.Note;
            return model;
        }

        public static OrgDTO ToDTO(OrgModel model)
        {
            OrgDTO dto = new OrgDTO();
            dto.ID = model.ID;
            // Only Code is standardised; Name and Note are stored as the user typed them.
            dto.Code = Util.StandardString(model.Code);
            dto.Name = model.Name;
            dto.Note = model.Note;
            return dto;
        }

        public override Guid GetID()
        {
            return ID;
        }

        public override void SetID(Guid id)
        {
            ID = id;
        }

        public override string GetCode()
        {
            return Code;
        }

        public override void SetCode(string code)
        {
            Code = code;
        }
    }
}
