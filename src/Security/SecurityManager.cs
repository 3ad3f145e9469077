/*
 * Answers security questions about the user named in ELVELIAContext. Authenticate checks a
 * credential against the stored hashed password and the account's validity dates. A credential
 * that passes is kept in a static list, which AuthenticateThisUser, Logout and later Authenticate
 * calls consult. Admin status is decided by the literal name "Administrator", or, in
 * IsAdminAuthorizated, by a stored user Kind of 2. GetPermission combines the bit flags of the
 * user's permission rows for a resource into five rights. The channel helpers list channel
 * resources on which the user holds type 1 permissions. Audit records create, update and delete
 * actions. The key region builds an encrypted machine string from the computer name and the base
 * board product.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.BusinessServices.BusinessObjects;
using ELVELIA.Context;
using ELVELIA.Encryption;

using ELVELIA.UTIL;
using DataAccessServices;



namespace ELVELIA.Security
{
    public class SecurityManager : Permission
    {
        /// <summary>
        /// The constructor is private and every member is static, so no instances can be made.
        /// </summary>
        private SecurityManager()
        {

        }


        #region Getting Permission

		/// <summary>
		/// Returns true only if this user's name is in the login cache, which means Authenticate
		/// succeeded for that name earlier in this process.
		/// </summary>
		public static bool AuthenticateThisUser()
		{
			String currentUsername = ELVELIAContext.GetCurrentUsername();
			return IsThisAuthenticated(currentUsername);
		}

		/// <summary>
		/// Lay quyen cua user dang dang nhap
		/// </summary>
		/// <returns>Tra ve true neu user c?n lay la Admin</returns>
		public static bool IsAdminAuthorizated()
		{
			string currentUsername = ELVELIAContext.GetCurrentUsername();
			if(currentUsername == "Administrator")
				return true;

		
			// Any other name must resolve to a user whose Kind is 2; no name, or one that matches
			// no stored user, is not admin.
			AppUserDTO user = ((AppUserDTO)AppUser.GetUserByUserName(currentUsername));
			if(user != null && user.Kind == 2)
				return true;
		
			return false;
		}

        public static bool IsAdmin()
        {
            // Compares the name to "administrator" without regard to case and never looks up Kind.
            // IsAdminAuthorizated and GetPermission require the exact spelling "Administrator".
            String currentUsername = ELVELIAContext.GetCurrentUsername();
            if (String.IsNullOrEmpty(currentUsername))
            {
                return false;
            }
            if (currentUsername.ToLower() == "administrator")
            {
                return true;
            }
            return false;
        }

        private static bool IsThisAuthenticated(String currentUsername)
        {
            // Uses an exact, case-sensitive Equals on each cached name. An empty cache or a null
            // name gives false.
            foreach (Credential credential in _credentials)
            {
                if (credential.Username.Equals(currentUsername))
                    return true;
            }
            return false;
        }

        public static bool Authenticate(Credential credential)
        {
            // A name already in the cache succeeds without its password being checked again.
            if (IsThisAuthenticated(credential.Username))
                return true;

            AppUserDTO user = ((AppUserDTO)AppUser.GetUserByUserName(credential.Username));

            // The stored user's UserName must equal the given name exactly, or the login is
            // refused.
            if (user == null)
                return false;
            else if (credential.Username != user.UserName)
                return false;
            else
            {
                // The stored password is a hash, so the given password is hashed before the
                // comparison. Today must also fall in the account's validity range, and only when
                // both hold is the credential cached.
                String hashedPassword = Encrypter.Hash(credential.Password);
                if (user.Password.Equals(hashedPassword)
                    && ELVELIA.UTIL.DateTimeUtil.InRange(user.ValidFromDate, user.ValidToDate, ELVELIAContext.GetToday(), true))
                {
                    _credentials.Add(credential);
                    return true;
                }
                else
                    return false;
            }

        }

        /// <summary>
        /// Returns the index of the first entry with the largest PermissionType. The strict &lt;
        /// keeps the earliest of a tie, so types [2, 8, 8, 4] give 1. An empty list still gives 0.
        /// </summary>
        private static int GetHighestPermission(IList<PermissionDTO> lstPermissions)
        {
            int idx = 0;
            for (int i = 1; i < lstPermissions.Count; i++)
            {
                if (lstPermissions[idx].PermissionType < lstPermissions[i].PermissionType)
                    idx = i;
            }

            return idx;
        }
        #endregion

        internal static bool Logout(String username)
        {
            // Returns right after Remove. Continuing the foreach over the changed list would
            // throw. Only the first matching credential is removed, and false means the name was
            // not cached.
            foreach (Credential credential in _credentials)
            {
                if (credential.Username == username)
                {
                    _credentials.Remove(credential);
                    return true;
                }
            }
            return false;
        }

        public static bool GetPermissionprivate()
        {
            // Always returns false.
            return false;
        }
        /// <summary>
        /// For each channel resource, adds the resource Code after its first space when the user
        /// has a permission row whose type is exactly 1. "Channel A" gives "A". A code with no
        /// space is kept whole, because IndexOf returns -1 and -1 + 1 is 0. The user lookup's .ID
        /// requires the current user to exist. GetPermission calls this only for known users.
        /// </summary>
        public static List<string> GetPermissionchannel()
        {
            List<string> givenPermis = new List<string>();
            string username = ELVELIAContext.GetCurrentUsername();
            DataSet channelPermission = getistResourcechannel();
            Guid appuser = ((AppUserDTO)AppUser.GetUserByUserName(username)).ID;
            if (channelPermission.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < channelPermission.Tables[0].Rows.Count; i++)
                {
                    Guid sanguid = new Guid(channelPermission.Tables[0].Rows[i]["ID"].ToString());
                    IList<PermissionDTO> list = ELVELIA.BusinessServices.BusinessRuleServices.Permission.GetPermissionByUserWithRes(appuser, sanguid);
                    for (int j = 0; j < list.Count; j++)
                    {
                        // This tests for equality with 1, not for bit 1 the way GetPermission
                        // does.
                        if (list[j].PermissionType == 1)
                        {
                            string tam = channelPermission.Tables[0].Rows[i]["Code"].ToString();
                            string tam2 = tam.Substring(tam.IndexOf(" ") + 1);
                            
                            givenPermis.Add(tam2);
                            break;
                        }
                    }
                }
            }



            return givenPermis;
        }
        /// <summary>
        /// Collects employee IDs linked to the channels on which the current user holds a type 1
        /// permission. It first gathers those channel resource IDs. It then adds employees of users
        /// who hold any permission row on each of those channels, and employees whose groups hold
        /// one. Duplicates are removed at the end, and the IDs are returned as strings in
        /// first-seen order.
        /// </summary>
        public static List<string> GetPermissionIDchannel()
        {
            List<string> givenPermis = new List<string>();
            List<string> IDchanel = new List<string>();
            string username = ELVELIAContext.GetCurrentUsername();
            DataSet channelPermission = getistResourcechannel();
            Guid appuser = ((AppUserDTO)AppUser.GetUserByUserName(username)).ID;
            if (channelPermission.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < channelPermission.Tables[0].Rows.Count; i++)
                {
                    Guid sanguid = new Guid(channelPermission.Tables[0].Rows[i]["ID"].ToString());
                    IList<PermissionDTO> list = ELVELIA.BusinessServices.BusinessRuleServices.Permission.GetPermissionByUserWithRes(appuser, sanguid);
                    for (int j = 0; j < list.Count; j++)
                    {
                        if (list[j].PermissionType == 1)
                        {

                            IDchanel.Add(list[j].ResourceID.ToString());
                            break;
                        }
                    }
                }
            }
            // Runs one query per channel for permissions granted directly to a user, which are the
            // rows with a non-null AppUserID.
            for (int k = 0; k < IDchanel.Count; k++)
            {
                string query1 = String.Format("select Employee.ID from Permission inner join AppUser on Permission.AppUserID = AppUser.ID inner join Employee on Employee.ID = AppUser.EmployeeID where Permission.ResourceID ='{0}' and Permission.AppUserID is not null", IDchanel[k]);
                DBAccess dbAccess1 = DBAccess.CreateInstance();
                DataSet ds1 = new DataSet();
                dbAccess1.ExecuteQuery(query1, out ds1);
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        givenPermis.Add(ds1.Tables[0].Rows[i]["ID"].ToString());
                    }
                }
            }
            // Runs one group query whose WHERE clause ORs all channel IDs. IDs a and b give "where
            // ResourceID='a' or ResourceID='b'". With no channels the query is skipped, so no
            // empty WHERE clause is built.
            if (IDchanel.Count > 0)
            {
                string query = "select DISTINCT Employee.ID from AppUser_Group inner join Permission on Permission.GroupID = AppUser_Group.GroupID inner join AppUser on AppUser_Group.AppUserID = AppUser.ID inner join Employee on AppUser.EmployeeID = Employee.ID";
                query = query + " where Permission.ResourceID ='" + IDchanel[0] + "'";
                for (int i = 1; i < IDchanel.Count; i++)
                {
                    query = query + " or Permission.ResourceID ='" + IDchanel[i] + "'";
                }
                DBAccess dbAccess = DBAccess.CreateInstance();
                DataSet ds = new DataSet();
                dbAccess.ExecuteQuery(query, out ds);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    givenPermis.Add(ds.Tables[0].Rows[i]["ID"].ToString());
                }
            }
            // Keeps the first occurrence of each ID and preserves the order, using a linear scan
            // of the IDs already kept.
            List<string> dubbyList = new List<string>();
            for (int i = 0; i < givenPermis.Count; i++)
            {
                int check = 0;

                for (int j = 0; j < dubbyList.Count; j++)
                {
                    if (givenPermis[i] == dubbyList[j])
                    {
                        check = 1;
                        break;
                    }
                }
                if (check == 0)
                {
                    dubbyList.Add(givenPermis[i]);
                }

            }

            return dubbyList;
        }
        /// <summary>
        /// A login cache shared by every caller in the process. Authenticate is the only method
        /// that adds entries and Logout is the only one that removes them.
        /// </summary>
        private static IList<Credential> _credentials = new List<Credential>();
        /// <summary>
        /// lay danh sach nhung resource kieu chanel, tra ve 1 dataset trong do co datatable co ten la "Table"
        /// </summary>
        private static DataSet getistResourcechannel()
        {

            // LIKE 'Channel%' selects resources whose code starts with "Channel".
            // GetPermissionchannel later drops that leading word.
            string query = String.Format("SELECT * FROM Resource where code like 'Channel%'");
            DBAccess dbAccess = DBAccess.CreateInstance();
            DataSet ds = new DataSet();
            dbAccess.ExecuteQuery(query, out ds);

            return ds;
        }



        public static Permission GetPermission(String BusinessObject)
        {
            
            String currentUsername = ELVELIAContext.GetCurrentUsername();
            bool knownUser = !String.IsNullOrEmpty(currentUsername) && AppUser.GetUserByUserName(currentUsername) != null;
            if (knownUser)
                GetPermissionchannel();
            // The order of checks matters. An empty user name or object name gives no rights. The
            // exact name "Administrator" gets every right before any lookup. A name with no stored
            // user gets no rights.
            if (String.IsNullOrEmpty(currentUsername) || String.IsNullOrEmpty(BusinessObject))
            {
                return new Permission(false, false, false, false, false);
            }else if (currentUsername == "Administrator")
                return new Permission(true, true, true, true, true);
            else if (!knownUser)
                return new Permission(false, false, false, false, false);


            Guid appUser = ((AppUserDTO)AppUser.GetUserByUserName(currentUsername)).ID;
            
            ResourceDTO res = Resource.GetResourceByCode(BusinessObject);
            Guid resID = Guid.Empty;

            // An unknown resource code looks up permissions under Guid.Empty.
            if (res != null)
                resID = res.ID;
            
            IList<PermissionDTO> lstPermissions = ELVELIA.BusinessServices.BusinessRuleServices.Permission.GetPermissionByUserWithRes(appUser, resID);

            Boolean xCreate = false;
            Boolean xRead = false;
            Boolean xUpdate = false;
            Boolean xDelete = false;
            Boolean xExecute = false;

            // Each row is a bit mask: 1 create, 2 read, 4 update, 8 delete and 16 execute. A row
            // counts only while today is inside its validity range, and rights from all rows are
            // OR-ed together. For example, a valid row of 13 (1 + 4 + 8) grants create, update and
            // delete.
            for (int i = 0; i < lstPermissions.Count; i++)
            {
                bool valid = DateTimeUtil.InRange(lstPermissions[i].ValidFrom, lstPermissions[i].ValidTo, ELVELIAContext.GetToday(), true);
                if ((1 & lstPermissions[i].PermissionType) == 1)
                {
                    if(valid)
                        xCreate = true; 
                }
                if ((2 & lstPermissions[i].PermissionType) == 2)
                {
                    if(valid)
                        xRead = true; 
                }

                if ((4 & lstPermissions[i].PermissionType) == 4)
                {
                    if(valid)
                        xUpdate = true;
                }
                if ((8 & lstPermissions[i].PermissionType) == 8)
                {
                    if(valid)
                        xDelete = true;
                }
                if ((16 & lstPermissions[i].PermissionType) == 16)
                {
                    if(valid)
                        xExecute = true;
                }
                  

            }
            

            return new Permission(xCreate, xRead, xUpdate, xDelete, xExecute);
        }

        #region Log a user action
        public static Boolean Audit(BusinessObjects.ObjectCommand command, String businessObj, Guid objID, String description)
        {
            String currentUsername = ELVELIAContext.GetCurrentUsername();
            // Nothing is written, and false is returned, when the user name is empty, the object
            // name is empty, the user is not stored or the resource code is not found.
            if (String.IsNullOrEmpty(currentUsername) || String.IsNullOrEmpty(businessObj))
                return false;

            AppUserDTO user = (AppUserDTO)AppUser.GetUserByUserName(currentUsername);
            if (user == null)
                return false;
            Guid appUser = user.ID;
            ResourceDTO res = Resource.GetResourceByCode(businessObj);
            if (res == null)
                return false;

            AuditDTO dto = new AuditDTO();
            dto.UserID = appUser;
            dto.ResourceID = res.ID;
            dto.ObjectID = objID;
            dto.Time = ELVELIAContext.GetNow();
            dto.AccessedObject = businessObj;
            dto.Description = description;

            // Create is recorded as 0, Update as 1 and Delete as 2. Any other command leaves
            // Action as this switch found it.
            switch (command)
            {
                case BusinessObjects.ObjectCommand.Create:
                    dto.Action =0;
                    break;
                case BusinessObjects.ObjectCommand.Update:
                    dto.Action = 1;
                    break;
                case BusinessObjects.ObjectCommand.Delete:
                    dto.Action = 2;
                    break;
  
            }

            return ELVELIA.BusinessServices.BusinessRuleServices.Audit.Insert(dto);
        }
        #endregion
        #region ValidateLicense
        public static Boolean ValidateLicense()
        {
            bool b1 = ELVELIA.Security.ValidateLicense.checklicense();
            return b1;
        }

        internal static bool IsPublicData(string p)
        {
            // Uses an exact, case-sensitive match against this fixed list of object names. Any
            // other name, including null, gives false.
            return (p == "Tape" || 
                p == "AdType" || 
                p == "BlockGroup" || 
                p == "BlockNames" || 
                p == "ContractType" || 
                p == "Configuration" || 
                p == "DaySession" || 
                p == "Market" || 
                p == "PriorityPolicy" || 
                p == "Product" || 
                p == "ProductCategory" || 
                p == "Target"||
                p=="Group"||
                p=="Resource"||
                p=="SubBlock");
        }
        #endregion

        #region Key

        private static string RunQuery(string TableName, string MethodName)
        {
            // Queries the WMI class Win32_<TableName> and returns the named property of the first
            // object that can be read. A read that throws shows its message and moves on to the
            // next object. If no object can be read, the result is an empty string.
            System.Management.ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher("Select * from Win32_" + TableName);

            foreach (System.Management.ManagementObject mo in mos.Get())
            {
                try
                {
                    return mo[MethodName].ToString();
                }
                catch (Exception err)
                {
                    System.Windows.Forms.MessageBox.Show(err.Message);
                }
            }
            return "";
        }

        public static string GetSystemInfo()
        {
            // Joins the computer name and the base board product with no separator. If the product
            // cannot be read, only the computer name remains.
            String ret = System.Windows.Forms.SystemInformation.ComputerName + RunQuery("BaseBoard", "Product");
            return ret;
        }


        public static string GetSystemKey()
        {
            // Encrypts the machine string, so the key depends on the computer it runs on.
            return ELVELIA.Encryption.Crypto.ActionEncrypt(GetSystemInfo());
        }

        #endregion
    }
}
