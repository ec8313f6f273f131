// Stand-in for Volo.Abp.Localization, which is not served here: the localizable string that the
// definitions carry, the resource registration that a module configures, and a string localizer
// factory that reads a resource's texts from the JSON files ({"culture", "texts"}) embedded in the
// resource type's assembly under the registered path, in the resource's default culture. It has no
// virtual file system and no culture fallback: only what this project uses.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Localization
{
    public class AbpLocalizationModule : AbpModule
    {
    }

    public class LocalizableString
    {
        public Type ResourceType { get; }
        public string Name { get; }

        public LocalizableString(Type resourceType, string name)
        {
            ResourceType = resourceType;
            Name = name;
        }

        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString(typeof(TResource), name);
        }

        public LocalizedString Localize(IStringLocalizerFactory stringLocalizerFactory)
        {
            return stringLocalizerFactory.Create(ResourceType)[Name];
        }
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
        {
            var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
            // Registering the same resource type twice throws ArgumentException from the
            // dictionary; ABP throws AbpException.
            Add(typeof(TResource), resource);
            return resource;
        }
    }

    public class LocalizationResource
    {
        public Type ResourceType { get; }
        public string DefaultCultureName { get; }
        public List<string> VirtualJsonPaths { get; } = new();

        public LocalizationResource(Type resourceType, string defaultCultureName)
        {
            ResourceType = resourceType;
            DefaultCultureName = defaultCultureName;
        }

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }

    [Dependency(ReplaceServices = true)]
    public class AbpStringLocalizerFactory : IStringLocalizerFactory, ISingletonDependency
    {
        private readonly AbpLocalizationOptions _options;
        private readonly ConcurrentDictionary<Type, IStringLocalizer> _localizers = new();

        public AbpStringLocalizerFactory(IOptions<AbpLocalizationOptions> options)
        {
            _options = options.Value;
        }

        public IStringLocalizer Create(Type resourceSource)
        {
            // A type that was never registered throws KeyNotFoundException here, whereas ABP hands
            // such a type to the inner ASP.NET Core localizer factory.
            return _localizers.GetOrAdd(resourceSource, type => new JsonStringLocalizer(_options.Resources[type]));
        }

        public IStringLocalizer Create(string baseName, string location)
        {
            throw new NotSupportedException("Resources are created by type.");
        }
    }

    public class JsonStringLocalizer : IStringLocalizer
    {
        private readonly Dictionary<string, string> _texts = new();

        public JsonStringLocalizer(LocalizationResource resource)
        {
            var assembly = resource.ResourceType.Assembly;
            foreach (var virtualPath in resource.VirtualJsonPaths)
            {
                var fileName = virtualPath.Replace('/', '.') + "." + resource.DefaultCultureName + ".json";
                using var stream = assembly.GetManifestResourceStream(assembly.GetManifestResourceNames().Single(name => name.EndsWith(fileName)))!;
                foreach (var text in JsonNode.Parse(stream)!["texts"]!.AsObject())
                {
                    _texts[text.Key] = text.Value!.GetValue<string>();
                }
            }
        }

        public LocalizedString this[string name] =>
            _texts.TryGetValue(name, out var text) ? new LocalizedString(name, text) : new LocalizedString(name, name, resourceNotFound: true);

        public LocalizedString this[string name, params object[] arguments] =>
            new LocalizedString(name, string.Format(this[name].Value, arguments), this[name].ResourceNotFound);

        /// <summary>
        /// includeParentCultures is ignored and only the default culture's texts come back; ABP
        /// adds parent-culture texts when it is true.
        /// </summary>
        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
        {
            return _texts.Select(text => new LocalizedString(text.Key, text.Value));
        }
    }
}
