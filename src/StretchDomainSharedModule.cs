using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Stretch.Localization;

namespace Zalvotia.Ics.Stretch;

/// <summary>
/// The module's shared layer. Registers StretchResource with its texts from Localization/Stretch.
/// </summary>
[DependsOn(typeof(AbpLocalizationModule))]
public class StretchDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<StretchResource>("en")
                .AddVirtualJson("/Localization/Stretch");
        });
    }
}
