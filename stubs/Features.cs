// Stand-in for Volo.Abp.Features, which is not served here: the module, the feature definitions,
// the host's part that runs the definition providers of the loaded modules, and a feature checker
// that reads each value from the application's configuration (no tenants), with only the members
// this project uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Reflection;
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

    /// <summary>
    /// Runs every FeatureDefinitionProvider of the loaded modules once and keeps what they define.
    /// </summary>
    public class FeatureDefinitionManager : IFeatureDefinitionContext, ISingletonDependency
    {
        private readonly Dictionary<string, FeatureGroupDefinition> _groups = new();

        public FeatureDefinitionManager(ITypeFinder typeFinder)
        {
            // As with permissions, providers are built by Activator.CreateInstance with no
            // injected services, not resolved from dependency injection as in ABP.
            foreach (var type in typeFinder.Types.Where(type => !type.IsAbstract && typeof(FeatureDefinitionProvider).IsAssignableFrom(type)))
            {
                ((FeatureDefinitionProvider)Activator.CreateInstance(type)!).Define(this);
            }
        }

        public FeatureGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            var group = new FeatureGroupDefinition(name, displayName);
            // A duplicate group name throws ArgumentException here rather than ABP's AbpException.
            _groups.Add(name, group);
            return group;
        }

        public FeatureGroupDefinition GetGroup(string name)
        {
            return _groups[name];
        }

        public FeatureDefinition Get(string name)
        {
            return _groups.Values.SelectMany(group => group.Features).FirstOrDefault(feature => feature.Name == name)
                ?? throw new AbpException("Undefined feature: " + name);
        }
    }

    /// <summary>
    /// A feature's value is Features:&lt;name&gt; in the configuration when set, else its default.
    /// </summary>
    public class FeatureChecker : IFeatureChecker, ITransientDependency
    {
        private readonly FeatureDefinitionManager _definitions;
        private readonly IConfiguration _configuration;

        public FeatureChecker(FeatureDefinitionManager definitions, IConfiguration configuration)
        {
            _definitions = definitions;
            _configuration = configuration;
        }

        public Task<bool> IsEnabledAsync(string name)
        {
            var feature = _definitions.Get(name);
            var value = _configuration["Features:" + name] ?? feature.DefaultValue;
            // Any value other than "true" in some letter case counts as off here, malformed ones
            // included; ABP parses the value as a bool and throws AbpException when it is not one,
            // while a missing or empty value is off in both.
            return Task.FromResult(string.Equals(value, "true", StringComparison.OrdinalIgnoreCase));
        }
    }
}
