/*
 * Holds one copy record's identifiers and display name, with a default constructor, a copying
 * constructor and a partial constructor.
 */
using System;

using DataTranslationServices;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    public class CUTCopyDTO : ObjectDTO
    {
        private Guid _iD;
        private Guid _blockID;
        private Guid _subBlockID;
        private string _displayName;



        public Guid ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        

        public Guid BlockID
        {
            get { return _blockID; }
            set { _blockID = value; }
        }

        public Guid SubBlockID
        {
            get { return _subBlockID; }
            set { _subBlockID = value; }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }



        public CUTCopyDTO()
        {

        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public CUTCopyDTO(CUTCopyDTO obj)
        {
            // Copies field by field; the display name reference is shared, which is harmless
            // because strings are immutable.
            _iD = obj._iD;            
            _blockID = obj._blockID;
            _subBlockID = obj._subBlockID;
            _displayName = obj._displayName;

        }

        public CUTCopyDTO(Guid  subBlockID,string displayname)
        {

           
            // ID and BlockID are not set here and stay Guid.Empty until assigned through their
            // properties.
            _subBlockID = subBlockID;
            _displayName = displayname;

        }
    }
}
