/*
 * Checks that the library's contracts module starts inside a minimal ABP application and brings in
 * its dependencies, and that the permission and feature name lists hold exactly the expected
 * names. StretchTestModule is the host module that the other test classes also start through
 * StartAsync.
 */
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Features;
using Volo.Abp.Modularity;
using Xunit;
using Zalvotia.Ics.Stretch.Features;
using Zalvotia.Ics.Stretch.Permissions;

namespace Zalvotia.Ics.Stretch;

[DependsOn(typeof(StretchApplicationContractsModule))]
public class StretchTestModule : AbpModule
{
    /// <summary>
    /// Returns an initialized application that the caller owns and must dispose, which the tests do
    /// with using.
    /// </summary>
    public static async Task<IAbpApplicationWithInternalServiceProvider> StartAsync()
    {
        var application = await AbpApplicationFactory.CreateAsync<StretchTestModule>();
        await application.InitializeAsync();
        return application;
    }
}

public class StretchApplicationContractsModuleTests
{
    [Fact]
    public async Task Application_initializes_with_the_module_and_its_dependencies()
    {
        using var application = await StretchTestModule.StartAsync();

        // Modules lists every module reached through the DependsOn chain from StretchTestModule,
        // so indirect dependencies show up here too.
        var modules = application.Modules.Select(module => module.Type).ToList();
        Assert.Contains(typeof(StretchApplicationContractsModule), modules);
        Assert.Contains(typeof(StretchDomainSharedModule), modules);
        Assert.Contains(typeof(AbpDddApplicationContractsModule), modules);
        Assert.Contains(typeof(AbpAuthorizationModule), modules);
        Assert.Contains(typeof(AbpFeaturesModule), modules);
    }

    [Fact]
    public void GetAll_lists_every_permission_and_feature_name()
    {
        // Both sides are sorted ordinally so the test does not depend on GetAll's order; for
        // example Stretch.Report sorts before Stretch.StretchClient because R is below S. Each
        // group name is listed among its entries.
        Assert.Equal(new[]
        {
            "Stretch", "Stretch.Home",
            "Stretch.Report", "Stretch.Report.CountReport", "Stretch.Report.QualifiedReport",
            "Stretch.StretchClient", "Stretch.StretchClient.Create", "Stretch.StretchClient.Delete", "Stretch.StretchClient.Update",
            "Stretch.StretchRecord", "Stretch.StretchRecord.Close", "Stretch.StretchRecord.ImportData",
            "Stretch.StretchRecord.Retransmission", "Stretch.StretchRecord.ViewAlert",
            "Stretch.StretchTemporaryDetail", "Stretch.StretchTemporaryDetail.Create",
            "Stretch.StretchTemporaryDetail.Delete", "Stretch.StretchTemporaryDetail.Update"
        }, StretchPermissions.GetAll().OrderBy(name => name, System.StringComparer.Ordinal));
        Assert.Equal(new[] { "Ics.Stretch", "Ics.Stretch.EnableImportData", "Ics.Stretch.EnableModule" },
            StretchFeatures.GetAll().OrderBy(name => name, System.StringComparer.Ordinal));
    }
}
