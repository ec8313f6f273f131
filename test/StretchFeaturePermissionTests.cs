/*
 * Starts the test application and checks the defined features and the permission tree. It then
 * changes feature values between evaluations to show that permission states are worked out from
 * the current configuration on each call. The last test checks that a state checker naming a
 * feature that no provider defines fails instead of reporting the permission as disabled.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.SimpleStateChecking;
using Volo.Abp.Validation.StringValues;
using Xunit;
using Zalvotia.Ics.Stretch.Localization;
using Zalvotia.Ics.Stretch.Permissions;

namespace Zalvotia.Ics.Stretch;

public class StretchFeaturePermissionTests
{
    [Fact]
    public async Task Features_are_defined_off_as_toggles_available_to_the_host()
    {
        using var application = await StretchTestModule.StartAsync();
        var group = application.ServiceProvider.GetRequiredService<FeatureDefinitionManager>().GetGroup("Ics.Stretch");

        // Order is definition order, so EnableModule must be defined before EnableImportData.
        Assert.Equal(new[] { "Ics.Stretch.EnableModule", "Ics.Stretch.EnableImportData" }, group.Features.Select(feature => feature.Name));
        Assert.All(group.Features, feature =>
        {
            // The default is the string "False", so a feature stays off until its value is set to
            // true.
            Assert.Equal("False", feature.DefaultValue);
            Assert.IsType<ToggleStringValueType>(feature.ValueType);
            Assert.True(feature.IsAvailableToHost);
        });
    }

    [Fact]
    public async Task Permissions_are_defined_as_the_Stretch_tree()
    {
        using var application = await StretchTestModule.StartAsync();
        var group = application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().GetGroup("Stretch");

        // Each line is the parent name and a colon, then each child's name with the parent name
        // and its dot cut off: Stretch.StretchClient.Create minus 22 characters leaves Create.
        Assert.Equal(new[]
        {
            "Stretch.Home:",
            "Stretch.StretchClient: Create Update Delete",
            "Stretch.StretchRecord: Close ViewAlert ImportData Retransmission",
            "Stretch.Report: CountReport QualifiedReport",
            "Stretch.StretchTemporaryDetail: Create Update Delete"
        }, group.Permissions.Select(permission => string.Join(" ",
            permission.Children.Select(child => child.Name.Substring(permission.Name.Length + 1)).Prepend(permission.Name + ":"))));
        // 17 = 5 top-level permissions plus 3 + 4 + 2 + 3 children.
        Assert.Equal(17, group.GetPermissionsWithChildren().Count);
    }

    [Fact]
    public async Task Permissions_follow_the_features_read_on_every_evaluation()
    {
        using var application = await StretchTestModule.StartAsync();
        var services = application.ServiceProvider;
        var configuration = services.GetRequiredService<IConfiguration>();
        var stateCheckers = services.GetRequiredService<ISimpleStateCheckerManager<PermissionDefinition>>();
        var permissions = services.GetRequiredService<PermissionDefinitionManager>().GetGroup("Stretch").GetPermissionsWithChildren().ToArray();
        async Task<string[]> EnabledAsync() =>
            (await stateCheckers.IsEnabledAsync(permissions)).Where(state => state.Value).Select(state => state.Key.Name).ToArray();

        // Both features default to off, so no permission is enabled before anything is set.
        Assert.Empty(await EnabledAsync());

        // Setting the IConfiguration indexer writes the value into the configuration's providers,
        // and the next evaluation sees it without restarting the application.
        configuration["Features:Ics.Stretch.EnableModule"] = "true";
        var enabled = await EnabledAsync();
        // 16 of the 17: ImportData stays off because it also needs EnableImportData.
        Assert.Equal(16, enabled.Length);
        Assert.DoesNotContain("Stretch.StretchRecord.ImportData", enabled);

        configuration["Features:Ics.Stretch.EnableImportData"] = "true";
        Assert.Equal(17, (await EnabledAsync()).Length);

        // Clearing EnableModule turns every permission off again, ImportData included, although
        // EnableImportData is still true.
        configuration["Features:Ics.Stretch.EnableModule"] = null;
        Assert.Empty(await EnabledAsync());
    }

    [Fact]
    public async Task A_feature_that_no_provider_defines_is_an_error()
    {
        using var application = await StretchTestModule.StartAsync();
        var permission = new PermissionDefinition("Stretch.Test", LocalizableString.Create<StretchResource>("Permission:Home"));
        permission.StateCheckers.Add(new StretchFeatureSimpleStateChecker("Ics.Stretch.Undefined"));

        // The undefined feature surfaces as an AbpException from the state checker manager instead
        // of the permission just reading as disabled.
        await Assert.ThrowsAsync<AbpException>(() =>
            application.ServiceProvider.GetRequiredService<ISimpleStateCheckerManager<PermissionDefinition>>().IsEnabledAsync(permission));
    }
}
