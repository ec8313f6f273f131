/*
 * Gathers every display name and description of the features and permissions, resolves each
 * through the string localizer, and checks that each has a distinct text of its own in the
 * resource.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Xunit;

namespace Zalvotia.Ics.Stretch;

public class StretchLocalizationTests
{
    [Fact]
    public async Task Every_display_name_resolves_to_a_text_of_its_own_from_the_resource()
    {
        using var application = await StretchTestModule.StartAsync();
        var services = application.ServiceProvider;
        var features = services.GetRequiredService<FeatureDefinitionManager>().GetGroup("Ics.Stretch");
        var permissions = services.GetRequiredService<PermissionDefinitionManager>().GetGroup("Stretch");
        // Two features with a name and a description each, 2 group names and 17 permissions give
        // 23 entries; grouping by key keeps one per key, and 20 are expected.
        var displayNames = features.Features.SelectMany(feature => new[] { feature.DisplayName, feature.Description })
            .Append(features.DisplayName)
            .Append(permissions.DisplayName)
            .Concat(permissions.GetPermissionsWithChildren().Select(permission => permission.DisplayName))
            .GroupBy(displayName => displayName.Name).Select(keys => keys.First()).ToList();

        var localizerFactory = services.GetRequiredService<IStringLocalizerFactory>();
        var texts = displayNames.Select(displayName => displayName.Localize(localizerFactory)).ToList();

        Assert.Equal(20, displayNames.Count);
        Assert.All(texts, text => Assert.False(text.ResourceNotFound, text.Name));
        Assert.Equal(20, texts.Select(text => text.Value).Distinct().Count());
        // A missing text comes back with its key as value, so this also rejects a text that only
        // repeats its key.
        Assert.DoesNotContain(texts, text => text.Value == text.Name);
    }
}
