/*
 * Adds SystemPermission's Power and PermissionType columns, both non-nullable, defaulting to 0 and
 * the enum's zero value.
 */
using Belterel.Database.Abstractions.Attributes;
using Belterel.Database.Abstractions.Enums;

namespace Belterel.Finance.Entitys;

public partial class SystemPermission
{
    [Name("Power"), Comment(null), NotKey]
    public int Power { get; set; }

    [Name("PermissionType"), Comment(null), NotKey]
    public PermissionType PermissionType { get; set; }
}
