/*
 * Enumerates five permission kinds, from Full through Print, for business rules.
 */
namespace ELVELIA.BusinessServices.BusinessRuleServices
{
    public enum PerType
    {
        Full,
        Read,
        Create,
        Update,
        Print
    }
}
