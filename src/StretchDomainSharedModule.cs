using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Stretch;

/// <summary>
/// The module's shared layer.
/// </summary>
public class StretchDomainSharedModule : AbpModule
{
}
