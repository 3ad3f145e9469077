/*
 * Catalog controllers, one per catalog, each closing UCManageInfoCtrl over its DTO and business
 * rule type and forwarding every hook to that type. Construction wraps the DTO in a new business
 * object, and save and update return that object's own Save or Update result. Lookups by ID and
 * code, full listing, filtered search and delete call static members of the same type. Programs
 * have no code, so their lookup by code matches the given string against Name through a search
 * instead.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using ELVELIA.BusinessServices.BusinessObjects;
using ELVELIA.BusinessServices.BusinessRuleServices;
using ELVELIA.DataTranslationServices.DataTranslationObjects;
using ELVELIA.PresentationServices.Forms;

namespace ELVELIA.BusinessServices.UCController
{
    /// <summary>
    /// Danh mục kênh phát sóng.
    /// </summary>
    public class UCManageChanelCtrl : UCManageInfoCtrl<ChanelDTO, Chanel>
    {
        /// <summary>
        /// The DTO arrives typed as ObjectDTO and is passed on without a cast; the Chanel
        /// constructor is what reads it.
        /// </summary>
        protected override Chanel CreateBusinessObject(ObjectDTO dto)
        {
            return new Chanel(dto);
        }

        /// <summary>
        /// Returns Chanel.Save's own result; unlike AddMemberCore in the admin controllers, no
        /// errors are copied into ValidationErrors here.
        /// </summary>
        protected override bool SaveObject(Chanel bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Chanel bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Chanel.GetChanelByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            // The code goes to GetChanelByCode exactly as given, with no trimming or case change
            // in this class.
            return Chanel.GetChanelByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Chanel.GetChanelList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Chanel.Search(filters);
        }

        /// <summary>
        /// Both the bool result and, through the ref parameter, the message come straight from
        /// Chanel.DeleteByID.
        /// </summary>
        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return Chanel.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Danh mục buổi trong ngày.
    /// </summary>
    public class UCManageDaySessionCtrl : UCManageInfoCtrl<DaySessionDTO, DaySession>
    {
        protected override DaySession CreateBusinessObject(ObjectDTO dto)
        {
            return new DaySession(dto);
        }

        protected override bool SaveObject(DaySession bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(DaySession bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return DaySession.GetDaySessionByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            return DaySession.GetDaySessionByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return DaySession.GetDaySessionList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            // filters is passed on as the same list instance, so anything DaySession.Search does
            // to it is visible to the caller, unlike the copy made for QuangBa searches.
            return DaySession.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            // This override adds nothing to ValidationErrors; a refusal is reported only through
            // the false result and msg.
            return DaySession.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Danh mục nhóm block.
    /// </summary>
    public class UCManageBlockGroupCtrl : UCManageInfoCtrl<BlockGroupDTO, BlockGroup>
    {
        protected override BlockGroup CreateBusinessObject(ObjectDTO dto)
        {
            return new BlockGroup(dto);
        }

        protected override bool SaveObject(BlockGroup bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(BlockGroup bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return BlockGroup.GetBlockGroupByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            // Block group codes go to GetBlockGroupByCode unchanged; this class does no matching
            // of its own.
            return BlockGroup.GetBlockGroupByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return BlockGroup.GetBlockGroupList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return BlockGroup.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return BlockGroup.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Danh mục chương trình. Chương trình không có mã: tìm theo tên.
    /// </summary>
    public class UCManageProgramCtrl : UCManageInfoCtrl<ProgramDTO, BusinessRuleServices.Program>
    {
        /// <summary>
        /// The BusinessRuleServices prefix names the Program type in
        /// ELVELIA.BusinessServices.BusinessRuleServices, the namespace of the other business rule
        /// types used here.
        /// </summary>
        protected override BusinessRuleServices.Program CreateBusinessObject(ObjectDTO dto)
        {
            return new BusinessRuleServices.Program(dto);
        }

        protected override bool SaveObject(BusinessRuleServices.Program bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(BusinessRuleServices.Program bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return BusinessRuleServices.Program.GetProgramByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            // The string is treated as a program name and resolved by FindByName, so this returns
            // null when no program has that name.
            return FindByName(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return BusinessRuleServices.Program.GetProgramList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return BusinessRuleServices.Program.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return BusinessRuleServices.Program.DeleteByID(id, ref msg);
        }

        private static ProgramDTO FindByName(string name)
        {
            IList<SearchFilter> filters = new List<SearchFilter>();
            // One filter, field Name, operator =, value name, joined with " and ", asks Search for
            // rows with that name.
            filters.Add(new SearchFilter("Name", "=", name, " and "));
            foreach (ObjectDTO item in BusinessRuleServices.Program.Search(filters))
            {
                ProgramDTO program = item as ProgramDTO;
                // Only an entry whose Name equals name ignoring case is returned, whatever rows
                // Search gives back. For name "News", a row "news" matches and "News 2" does not;
                // among several matches, the first in Search's order wins.
                if (program != null && string.Equals(program.Name, name, StringComparison.OrdinalIgnoreCase))
                    return program;
            }
            // Nothing matched, including when Search returned no rows.
            return null;
        }
    }

    /// <summary>
    /// Danh mục khách hàng.
    /// </summary>
    public class UCManageCustomerCtrl : UCManageInfoCtrl<CustomerDTO, Customer>
    {
        protected override Customer CreateBusinessObject(ObjectDTO dto)
        {
            return new Customer(dto);
        }

        protected override bool SaveObject(Customer bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Customer bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Customer.GetCustomerByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            return Customer.GetCustomerByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Customer.GetCustomerList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            // Filters go to Customer.Search unchanged; building them is left to the caller.
            return Customer.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return Customer.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Danh mục nhóm khách hàng.
    /// </summary>
    public class UCManageCustomerGroupCtrl : UCManageInfoCtrl<CustomerGroupDTO, CustomerGroup>
    {
        protected override CustomerGroup CreateBusinessObject(ObjectDTO dto)
        {
            return new CustomerGroup(dto);
        }

        protected override bool SaveObject(CustomerGroup bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(CustomerGroup bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return CustomerGroup.GetCustomerGroupByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            // Customer group codes go to GetCustomerGroupByCode as given, with no trimming or case
            // change here.
            return CustomerGroup.GetCustomerGroupByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return CustomerGroup.GetCustomerGroupList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return CustomerGroup.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return CustomerGroup.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Danh mục sản phẩm.
    /// </summary>
    public class UCManageProductCtrl : UCManageInfoCtrl<ProductDTO, Product>
    {
        protected override Product CreateBusinessObject(ObjectDTO dto)
        {
            return new Product(dto);
        }

        /// <summary>
        /// Save and Update are separate hooks; this class does not choose between them and only
        /// forwards to Product.Save or Product.Update.
        /// </summary>
        protected override bool SaveObject(Product bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Product bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Product.GetProductByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            return Product.GetProductByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Product.GetProductList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Product.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return Product.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Danh mục loại hợp đồng.
    /// </summary>
    public class UCManageContractTypeCtrl : UCManageInfoCtrl<ContractTypeDTO, ContractType>
    {
        protected override ContractType CreateBusinessObject(ObjectDTO dto)
        {
            return new ContractType(dto);
        }

        protected override bool SaveObject(ContractType bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(ContractType bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return ContractType.GetContractTypeByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            return ContractType.GetContractTypeByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return ContractType.GetContractTypeList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return ContractType.Search(filters);
        }

        /// <summary>
        /// The result and msg come from ContractType.DeleteByID; nothing is added to
        /// ValidationErrors in this override.
        /// </summary>
        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return ContractType.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Danh mục loại quảng cáo.
    /// </summary>
    public class UCManageAdTypeCtrl : UCManageInfoCtrl<AdTypeDTO, AdType>
    {
        protected override AdType CreateBusinessObject(ObjectDTO dto)
        {
            return new AdType(dto);
        }

        protected override bool SaveObject(AdType bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(AdType bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return AdType.GetAdTypeByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            return AdType.GetAdTypeByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            // Returns every ad type with no filter; narrowing is done through SearchCore.
            return AdType.GetAdTypeList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return AdType.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return AdType.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Danh mục nhân viên.
    /// </summary>
    public class UCManageEmployeeCtrl : UCManageInfoCtrl<EmployeeDTO, Employee>
    {
        protected override Employee CreateBusinessObject(ObjectDTO dto)
        {
            return new Employee(dto);
        }

        protected override bool SaveObject(Employee bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(Employee bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return Employee.GetEmployeeByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            // Employee codes go to GetEmployeeByCode unchanged.
            return Employee.GetEmployeeByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return Employee.GetEmployeeList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            return Employee.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return Employee.DeleteByID(id, ref msg);
        }
    }

    /// <summary>
    /// Danh mục job code.
    /// </summary>
    public class UCManageJobCodeCtrl : UCManageInfoCtrl<JobCodeDTO, JobCode>
    {
        protected override JobCode CreateBusinessObject(ObjectDTO dto)
        {
            return new JobCode(dto);
        }

        protected override bool SaveObject(JobCode bo)
        {
            return bo.Save();
        }

        protected override bool UpdateObject(JobCode bo)
        {
            return bo.Update();
        }

        protected override ObjectDTO GetByIDCore(Guid id)
        {
            return JobCode.GetJobCodeByID(id);
        }

        protected override ObjectDTO GetByCodeCore(string code)
        {
            return JobCode.GetJobCodeByCode(code);
        }

        protected override IList<ObjectDTO> GetList()
        {
            return JobCode.GetJobCodeList();
        }

        protected override IList<ObjectDTO> SearchCore(IList<SearchFilter> filters)
        {
            // Filters go to JobCode.Search as the caller's own list instance, not a copy.
            return JobCode.Search(filters);
        }

        protected override bool DeleteCore(Guid id, ref string msg)
        {
            return JobCode.DeleteByID(id, ref msg);
        }
    }
}
