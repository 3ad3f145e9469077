using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Rights as bits of PermissionDTO.PermissionType and ResourceDTO.Type: read 1, update 2,
    /// create 4, delete 8, print 16. FullAuth is every bit, so it is set exactly when all five are.
    /// </summary>
    [Flags]
    public enum PermissionType
    {
        None = 0,
        Read = 1,
        Update = 2,
        Create = 4,
        Delete = 8,
        Print = 16,
        FullAuth = Read | Update | Create | Delete | Print
    }
}
