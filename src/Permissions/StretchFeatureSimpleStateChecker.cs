/*
 * Gates a permission on one feature: a permission carrying this checker counts as enabled only
 * while the IFeatureChecker, taken from the context's service provider, reports that feature
 * enabled.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.SimpleStateChecking;

namespace Zalvotia.Ics.Stretch.Permissions;

public class StretchFeatureSimpleStateChecker : ISimpleStateChecker<PermissionDefinition>
{
    private readonly string _featureName;

    public StretchFeatureSimpleStateChecker(string featureName)
    {
        _featureName = featureName;
    }

    public async Task<bool> IsEnabledAsync(SimpleStateCheckerContext<PermissionDefinition> context)
    {
        return await context.ServiceProvider.GetRequiredService<IFeatureChecker>().IsEnabledAsync(_featureName);
    }
}
