/*
 * Starts an ABP application around the library's contracts module, with the command-line arguments
 * as configuration. It then prints each feature of the library's feature group with its localized
 * name and on/off value, and each permission of its permission group, children included, with its
 * name and enabled state.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Modularity;
using Volo.Abp.SimpleStateChecking;
using Zalvotia.Ics.Stretch;
using Zalvotia.Ics.Stretch.Features;
using Zalvotia.Ics.Stretch.Permissions;

// An ABP application that loads the library; features are set on the command line,
// for example --Features:Ics.Stretch.EnableModule=true
using var application = await AbpApplicationFactory.CreateAsync<StretchExampleModule>(
    options => options.Configuration.CommandLineArgs = args);
await application.InitializeAsync();
var services = application.ServiceProvider;
var localizerFactory = services.GetRequiredService<IStringLocalizerFactory>();

var featureChecker = services.GetRequiredService<IFeatureChecker>();
foreach (var feature in services.GetRequiredService<FeatureDefinitionManager>().GetGroup(StretchFeatures.GroupName).Features)
{
    Console.WriteLine($"{feature.Name} ({feature.DisplayName.Localize(localizerFactory)}): {await featureChecker.IsEnabledAsync(feature.Name)}");
}

var stateCheckers = services.GetRequiredService<ISimpleStateCheckerManager<PermissionDefinition>>();
// Parents come before their own children in this list, so the output reads as the permission tree
// flattened in definition order.
foreach (var permission in services.GetRequiredService<PermissionDefinitionManager>().GetGroup(StretchPermissions.GroupName).GetPermissionsWithChildren())
{
    // Each permission is judged by the state checkers attached to it, so the result follows the
    // feature values given on the command line.
    var state = await stateCheckers.IsEnabledAsync(permission) ? "enabled" : "disabled";
    Console.WriteLine($"{permission.Name} ({permission.DisplayName.Localize(localizerFactory)}): {state}");
}

[DependsOn(typeof(StretchApplicationContractsModule))]
public class StretchExampleModule : AbpModule
{
}
