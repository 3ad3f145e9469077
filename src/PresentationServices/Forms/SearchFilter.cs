/*
 * Holds four strings for one search filter (name, code, default value and contract), all set by
 * the constructor and each replaceable later through its property. No value is checked, so any of
 * them may be null or empty.
 */
using System;

namespace ELVELIA.PresentationServices.Forms
{
    /// <summary>
    /// Description of SearchFilter.
    /// </summary>
    public class SearchFilter
    {
        private String _name;
        private String _code;
        private String _defaultValue;
        private String _contract;

        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Arguments are stored as given, in the order name, code, default value, contract.
        /// </summary>
        public SearchFilter(String name, String code, String defaultValue, String contract){
            _name = name;
            _code = code;
            _defaultValue = defaultValue;
            _contract = contract;
        }

        public String Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public String DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }

        public String Contract
        {
            get { return _contract; }
            set { _contract = value; }
        }
    }
}
