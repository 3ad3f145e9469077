using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    /// <summary>
    /// Rights as bits of PermissionDTO.PermissionType and ResourceDTO.Type: create 1, read 2,
    /// update 4, delete 8, print 16 — the bits SecurityManager.GetPermission reads (print is its
    /// "execute", Permission.CanPrintReport). FullAuth is every bit, so it is set exactly when all
    /// five are.
    /// </summary>
    [Flags]
    public enum PermissionType
    {
        None = 0,
        Create = 1,
        Read = 2,
        Update = 4,
        Delete = 8,
        Print = 16,
        FullAuth = Create | Read | Update | Delete | Print
    }
}
