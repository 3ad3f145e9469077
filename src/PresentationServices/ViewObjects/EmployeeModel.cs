/*
 * Holds an employee as a screen-side model. The Description attributes supply display captions.
 * FromDTO and ToDTO copy the six fields one to one between this model and EmployeeDTO. The
 * ObjectModel overrides expose ID and Code to generic code that does not know the concrete type.
 */
using System;

using ELVELIA.DataTranslationServices.DataTranslationObjects;

namespace ELVELIA.PresentationServices.ViewObjects
{
    public class EmployeeModel:ObjectModel
    {
        #region Members

        [System.ComponentModel.Description("ID")]
        public Guid ID{ get; set;}

        [System.ComponentModel.Description("Mã")]
        public string Code{ get; set;}

        [System.ComponentModel.Description("Tên")]
        public string Name{ get; set;}

        [System.ComponentModel.Description("Address")]
        public string Address{ get; set;}

        [System.ComponentModel.Description("Phone")]
        public string Phone{ get; set;}

        [System.ComponentModel.Description("Description")]
        public string Description{ get; set;}

        #endregion

        public EmployeeModel()
        {
            // A new model gets its own Guid, so it has an identity before it is saved. The text
            // fields start empty rather than null, so bound editors always have a string.
            ID = Guid.NewGuid();
            Code = "";
            Name = "";
            Address = "";
            Phone = "";
            Description = "";
        }

        public static EmployeeModel FromDTO(EmployeeDTO dto)
        {
            // Copies every field, so the DTO's ID replaces the Guid the constructor made. A null
            // dto throws NullReferenceException.
            EmployeeModel result = new EmployeeModel();
            result.ID = dto.ID;
            result.Code = dto.Code;
            result.Name = dto.Name;
            result.Address = dto.Address;
            result.Phone = dto.Phone;
            result.Description = dto.Description;
            return result;
        }

        public static EmployeeDTO ToDTO(EmployeeModel model)
        {
            EmployeeDTO dto = new EmployeeDTO()
            {
                ID = model.ID,
                Code = model.Code,
                Name = model.Name,
                Address = model.Address,
                Phone = model.Phone,
                Description = model.Description
            };            
            return dto;
        }

        /// <summary>
        /// These overrides let ObjectModel-based callers read and set identity without knowing this
        /// is an employee.
        /// </summary>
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
