/*
 * Declares enumerations only: an object command of create, update or delete, and, for business
 * rules, comparison operators, value data types and insert-or-update validation modes.
 */
using System;
using DataAccessServices;

namespace BusinessObjects
{
    public enum ObjectCommand { Create, Update, Delete };
}
namespace BusinessObjects.BusinessRules
{
    #region Enumerations

    public enum ValidationOperator
    {
        Equal,
        NotEqual,
        GreaterThan,
        GreaterThanEqual,
        LessThan,
        LessThanEqual
    }

    public enum ValidationDataType
    {
        String,
        Integer,
        Double,
        Decimal,
        Date,
        Float
    }

    public enum ValidateCodeOperator
    {
        Insert,
        Update
    }

    #endregion
}
