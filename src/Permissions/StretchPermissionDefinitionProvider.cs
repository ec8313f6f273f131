/*
 * Declares the Stretch permission tree and then ties it to features. Define adds the group with
 * Home and four parents (client, record, report, temporary detail), each with its children.
 * PostDefine runs after every provider's Define, flattens the group and attaches feature checkers,
 * so a permission added to this group picks up the module gate with no extra code.
 */
using Zalvotia.Ics.Stretch.Features;
using Zalvotia.Ics.Stretch.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Stretch.Permissions;

public class StretchPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void PostDefine(IPermissionDefinitionContext context)
    {


        // Each checker holds only a feature name, so one instance is shared by every permission it
        // is added to.
        var enableModule = new StretchFeatureSimpleStateChecker(StretchFeatures.EnableModule);
        var enableImportData = new StretchFeatureSimpleStateChecker(StretchFeatures.EnableImportData);

        var group = context.GetGroup(StretchPermissions.GroupName);
        // The flattened list includes children, so child permissions such as Create or Close get
        // the module gate directly, not only through their parent.
        var permissions = group.GetPermissionsWithChildren();
        foreach (var permission in permissions)
        {
            //1. 模块功能
            permission.StateCheckers.Add(enableModule);

            //2.导入数据
            if (permission.Name == StretchPermissions.StretchRecord.ImportData)
            {
                // ABP enables a permission only when all its state checkers pass, so ImportData is
                // off unless both EnableModule and EnableImportData are on.
                permission.StateCheckers.Add(enableImportData);
            }
        }



    }

    public override void Define(IPermissionDefinitionContext context)
    {
        var myGroup = context.AddGroup(StretchPermissions.GroupName, L("Permission:Stretch"));

        myGroup.AddPermission(StretchPermissions.Home, L("Permission:Home"));

        var stretchClient = myGroup.AddPermission(StretchPermissions.StretchClient.Default, L("Permission:StretchClient"));
        stretchClient.AddChild(StretchPermissions.StretchClient.Create, L("Permission:Create"));
        stretchClient.AddChild(StretchPermissions.StretchClient.Update, L("Permission:Update"));
        stretchClient.AddChild(StretchPermissions.StretchClient.Delete, L("Permission:Delete"));

        var stretchRecord = myGroup.AddPermission(StretchPermissions.StretchRecord.Default, L("Permission:StretchRecord"));
        stretchRecord.AddChild(StretchPermissions.StretchRecord.Close, L("Permission:Close"));
        stretchRecord.AddChild(StretchPermissions.StretchRecord.ViewAlert, L("Permission:ViewAlert"));
        stretchRecord.AddChild(StretchPermissions.StretchRecord.ImportData, L("Permission:ImportData"));
        stretchRecord.AddChild(StretchPermissions.StretchRecord.Retransmission, L("Permission:Retransmission"));

        var report = myGroup.AddPermission(StretchPermissions.Report.Default, L("Permission:Report"));
        report.AddChild(StretchPermissions.Report.CountReport, L("Permission:CountReport"));
        report.AddChild(StretchPermissions.Report.QualifiedReport, L("Permission:QualifiedReport"));


        var stretchTemporaryDetail = myGroup.AddPermission(StretchPermissions.StretchTemporaryDetail.Default, L("Permission:StretchTemporaryDetail"));
        // These children reuse the client's localization keys; their names stay distinct because
        // they are built from a different Default prefix.
        stretchTemporaryDetail.AddChild(StretchPermissions.StretchTemporaryDetail.Create, L("Permission:Create"));
        stretchTemporaryDetail.AddChild(StretchPermissions.StretchTemporaryDetail.Update, L("Permission:Update"));
        stretchTemporaryDetail.AddChild(StretchPermissions.StretchTemporaryDetail.Delete, L("Permission:Delete"));
    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<StretchResource>(name);
    }
}
