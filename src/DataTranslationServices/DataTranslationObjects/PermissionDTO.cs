/*
 * Holds one permission entry: a numeric permission type, the resource, group and user it concerns,
 * and a validity period. The default constructor gives the entry a new ID. The copy constructor
 * copies all seven fields. The value constructor sets everything except ID.
 */
using System;
namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    public class PermissionDTO : ObjectDTO
    {
        private Guid _iD;
        /// <summary>
        /// A plain int with no check on its range here.
        /// </summary>
        private int _permissionType;
        private Guid _resourceID;
        private Guid _groupID;
        private Guid _appUserID;
        /// <summary>
        /// Nothing here checks that ValidFrom is not after ValidTo.
        /// </summary>
        private DateTime _validFrom;
        private DateTime _validTo;
        
        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        
        public int PermissionType
        {
            get { return _permissionType; }
            set { _permissionType = value; }
        }
        
        public Guid ResourceID
        {
            get { return _resourceID; }
            set { _resourceID = value; }
        }
        
        public Guid GroupID
        {
            get { return _groupID; }
            set { _groupID = value; }
        }
        
        public Guid AppUserID
        {
            get { return _appUserID; }
            set { _appUserID = value; }
        }
        
        public DateTime ValidFrom
        {
            get { return _validFrom; }
            set { _validFrom = value; }
        }
        
        public DateTime ValidTo
        {
            get { return _validTo; }
            set { _validTo = value; }
        }

        /// <summary>
        /// Each instance from this constructor gets a fresh random ID.
        /// </summary>
        public PermissionDTO()
        {
            this.ID = Guid.NewGuid();
        }

        public PermissionDTO(PermissionDTO obj)
        {
            _iD = obj._iD;
            _permissionType = obj._permissionType;
            _resourceID = obj._resourceID;
            _groupID = obj._groupID;
            _appUserID = obj._appUserID;
            _validFrom = obj._validFrom;
            _validTo = obj._validTo;
        }

        /// <summary>
        /// This constructor does not chain to the default one, so ID is left as Guid.Empty.
        /// </summary>
        public PermissionDTO(int permissionType, Guid resourceID, Guid groupID, Guid appUserID, DateTime validFrom, DateTime validTo)
        {
            _permissionType = permissionType;
            _resourceID = resourceID;
            _groupID = groupID;
            _appUserID = appUserID;
            _validFrom = validFrom;
            _validTo = validTo;
        }
    }
}
