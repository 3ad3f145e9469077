/*
 * Base class for business objects. Subclasses register rules with AddRule and point _dtoObj at
 * their DTO. Validate then runs the rules in the order they were added, stops at the first failure
 * and leaves that one message in ValidationErrors. DiffUpdate reads two DTOs property by property
 * through reflection.
 */
using System.Collections.Generic;
using BusinessObjects.BusinessRules;
using System.Reflection;
using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace BusinessObjects
{
    public abstract class BusinessObject
    {
        
        /// <summary>
        /// Subclasses set this before calling Validate, because every registered rule is checked
        /// against this object.
        /// </summary>
        protected ObjectDTO _dtoObj;
        private IList<BusinessRule> _businessRules = new List<BusinessRule>();
        private IList<string> _validationErrors = new List<string>();
        public IList<string> ValidationErrors
        {
            get { return _validationErrors; }
        }
        #region Methods
        protected void AddRule(BusinessRule rule)
        {
            _businessRules.Add(rule);
        }
        public virtual bool Validate()
        {
            // Errors from an earlier call are cleared first, so the list reflects only this run
            // and anything a subclass appends afterwards.
            _validationErrors.Clear();

            foreach (BusinessRule rule in _businessRules)
            {
                if (!rule.Validate(_dtoObj))
                {
                    _validationErrors.Add(rule.ErrorMessage);
                    // Returns at the first failing rule, so this loop records at most one rule
                    // message per call.
                    return false;
                }
            }

            return true;
        }
        public virtual void Audit(ObjectCommand command)
        {
            ObjectCommand tmp = command;
        }

        public string DiffUpdateRtn { get; set; }
        public void DiffUpdate(ObjectDTO obj1, ObjectDTO obj2)
        {
            PropertyInfo[] properties = obj1.GetType().GetProperties();
            foreach (PropertyInfo pinfo in properties)
            {
                string value1 = "";
                object objValue1 = pinfo.GetValue(obj1, null); 
                // A null property value becomes an empty string, so null against 5 gives "[Value]:
                // -> 5".
                if (objValue1 != null)
                    value1 = objValue1.ToString();
                string value2 = "";
                object objValue2 = pinfo.GetValue(obj2, null); 
                if (objValue2 != null)
                    value2 = objValue2.ToString();
                DiffUpdateRtn = "["+pinfo.Name + "]:" + value1 + " -> " + value2;

            }
        }

        #endregion
    }
}
