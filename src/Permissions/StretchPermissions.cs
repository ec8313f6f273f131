/*
 * Defines permission names as string constants built by concatenation, so each name is its
 * parent's name plus one dotted segment; for example StretchClient.Update becomes
 * "Stretch.StretchClient.Update".
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.Stretch.Permissions;

public class StretchPermissions
{
    public const string GroupName = "Stretch";
    public const string Home = GroupName + ".Home"; //可访问主页
    /// <summary>
    /// Reflection collects every public constant here and in the nested classes, so the result also
    /// contains GroupName and each Default, not only leaf permissions.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(StretchPermissions));
    }

    /// <summary>
    /// 客户端权限
    /// </summary>
    public class StretchClient
    {
        public const string Default = GroupName + ".StretchClient";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    /// <summary>
    /// 张拉记录权限
    /// </summary>
    public class StretchRecord
    {
        /// <summary>
        /// Record children are named under "Stretch.StretchRecord"; ImportData is the one the
        /// provider also gates on the import feature.
        /// </summary>
        public const string Default = GroupName + ".StretchRecord";
        /// <summary>
        /// 关闭报警
        /// </summary>
        public const string Close = Default + ".Close";

        /// <summary>
        /// 查看报警
        /// </summary>
        public const string ViewAlert = Default + ".ViewAlert";

        /// <summary>
        /// 导入数据
        /// </summary>
        public const string ImportData = Default + ".ImportData";

        /// <summary>
        /// 补传数据
        /// </summary>
        public const string Retransmission = Default + ".Retransmission";

    }


    /// <summary>
    /// 统计分析权限
    /// </summary>
    public class Report
    {
        /// <summary>
        /// Report children follow the same pattern: CountReport becomes
        /// "Stretch.Report.CountReport".
        /// </summary>
        public const string Default = GroupName + ".Report";

        /// <summary>
        /// 统计分析权限
        /// </summary>
        public const string CountReport = Default + ".CountReport";

        /// <summary>
        /// 合格率统统计
        /// </summary>
        public const string QualifiedReport = Default + ".QualifiedReport";
    }

    public class StretchTemporaryDetail
    {
        /// <summary>
        /// Its Update, Create and Delete share suffixes with StretchClient but differ in the middle
        /// segment, so the two sets never collide.
        /// </summary>
        public const string Default = GroupName + ".StretchTemporaryDetail";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
}
