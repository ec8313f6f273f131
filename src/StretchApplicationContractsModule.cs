/*
 * Declares the application contracts module, which makes ABP load the domain-shared, DDD
 * application contracts, authorization and features modules first.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Stretch;

[DependsOn(
    typeof(StretchDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
)]
[DependsOn(
    typeof(AbpFeaturesModule)
)]
public class StretchApplicationContractsModule : AbpModule
{
}
