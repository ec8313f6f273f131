using Volo.Abp.Reflection;

namespace Zalvotia.Ics.Stretch.Features;

/// <summary>
/// Feature name constants. The permission provider ties its permissions to these features.
/// </summary>
public class StretchFeatures
{
    /// <summary>
    /// 功能组
    /// </summary>
    public const string GroupName = "Ics.Stretch";
    /// <summary>
    /// 功能模块
    /// </summary>
    public const string EnableModule = GroupName + ".EnableModule";
    /// <summary>
    /// 导入数据
    /// </summary>
    public const string EnableImportData = GroupName + ".EnableImportData";
    /// <summary>
    /// Returns GroupName and both feature names.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(StretchFeatures));
    }
}
