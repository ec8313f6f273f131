/*
 * Registers the Stretch feature group with two on/off features, named from StretchFeatures and
 * labelled from the module's localization resource.
 */
using Zalvotia.Ics.Stretch.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Zalvotia.Ics.Stretch.Features;

public class StretchFeatureDefinitionProvider : FeatureDefinitionProvider
{
    public override void Define(IFeatureDefinitionContext context)
    {

        //场景功能
        var stretch = context.AddGroup(StretchFeatures.GroupName, L("Stretch"));
        // The default is the string "False", so the module stays off until the feature is switched
        // on; isAvailableToHost lets the host side set it too.
        stretch.AddFeature(
            StretchFeatures.EnableModule,
            false.ToString(),
            L("Feature:EnableModule"),
            L("Feature:EnableModuleDescription"),
            new ToggleStringValueType(),
            isAvailableToHost: true);
        stretch.AddFeature(
            StretchFeatures.EnableImportData,
            false.ToString(),
            L("Feature:EnableImportData"),
            L("Feature:EnableImportDataDescription"),
            new ToggleStringValueType(),
            isAvailableToHost: true);

    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<StretchResource>(name);
    }
}
