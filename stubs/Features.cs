// Stand-in for Volo.Abp.Features, which is not served here: the module, the feature definitions
// and the feature checker, with only the members this project uses.
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.StringValues;

namespace Volo.Abp.Features
{
    public class AbpFeaturesModule : AbpModule
    {
    }

    public abstract class FeatureDefinitionProvider
    {
        public abstract void Define(IFeatureDefinitionContext context);
    }

    public interface IFeatureDefinitionContext
    {
        FeatureGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    public class FeatureGroupDefinition
    {
        public string Name { get; }
        public LocalizableString DisplayName { get; }
        public List<FeatureDefinition> Features { get; } = new();

        public FeatureGroupDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public FeatureDefinition AddFeature(
            string name,
            string defaultValue,
            LocalizableString displayName,
            LocalizableString description,
            IStringValueType valueType,
            bool isAvailableToHost = true)
        {
            var feature = new FeatureDefinition(name, defaultValue, displayName, description, valueType, isAvailableToHost);
            Features.Add(feature);
            return feature;
        }
    }

    public class FeatureDefinition
    {
        public string Name { get; }
        public string DefaultValue { get; }
        public LocalizableString DisplayName { get; }
        public LocalizableString Description { get; }
        public IStringValueType ValueType { get; }
        public bool IsAvailableToHost { get; }

        public FeatureDefinition(string name, string defaultValue, LocalizableString displayName,
            LocalizableString description, IStringValueType valueType, bool isAvailableToHost)
        {
            Name = name;
            DefaultValue = defaultValue;
            DisplayName = displayName;
            Description = description;
            ValueType = valueType;
            IsAvailableToHost = isAvailableToHost;
        }
    }

    public interface IFeatureChecker
    {
        Task<bool> IsEnabledAsync(string name);
    }
}
