// Stand-in for Volo.Abp.Authorization, which is not served here: the module, the permission
// definitions and the host's part that runs the definition providers of the loaded modules, with
// only the members this project uses. Whether a permission is enabled is asked of Volo.Abp.Core's
// ISimpleStateCheckerManager<PermissionDefinition>.
using System;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Reflection;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    public abstract class PermissionDefinitionProvider
    {
        public abstract void Define(IPermissionDefinitionContext context);

        public virtual void PostDefine(IPermissionDefinitionContext context)
        {
        }
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);

        PermissionGroupDefinition GetGroup(string name);
    }

    public class PermissionGroupDefinition
    {
        public string Name { get; }
        public LocalizableString DisplayName { get; }
        public List<PermissionDefinition> Permissions { get; } = new();

        public PermissionGroupDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public PermissionDefinition AddPermission(string name, LocalizableString displayName)
        {
            var permission = new PermissionDefinition(name, displayName);
            Permissions.Add(permission);
            return permission;
        }

        public List<PermissionDefinition> GetPermissionsWithChildren()
        {
            return Permissions.SelectMany(permission => permission.WithChildren()).ToList();
        }
    }

    public class PermissionDefinition : IHasSimpleStateCheckers<PermissionDefinition>
    {
        public string Name { get; }
        public LocalizableString DisplayName { get; }
        public List<PermissionDefinition> Children { get; } = new();
        public List<ISimpleStateChecker<PermissionDefinition>> StateCheckers { get; } = new();

        public PermissionDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public PermissionDefinition AddChild(string name, LocalizableString displayName)
        {
            var child = new PermissionDefinition(name, displayName);
            Children.Add(child);
            return child;
        }

        internal IEnumerable<PermissionDefinition> WithChildren()
        {
            return Children.SelectMany(child => child.WithChildren()).Prepend(this);
        }
    }

    /// <summary>
    /// Runs every PermissionDefinitionProvider of the loaded modules once: every provider's Define,
    /// then every provider's PostDefine. Keeps what they define.
    /// </summary>
    public class PermissionDefinitionManager : IPermissionDefinitionContext, ISingletonDependency
    {
        private readonly Dictionary<string, PermissionGroupDefinition> _groups = new();

        public PermissionDefinitionManager(ITypeFinder typeFinder)
        {
            // Providers are created with Activator.CreateInstance, so each needs a public
            // parameterless constructor and gets no injected services; ABP itself resolves
            // definition providers from dependency injection.
            var providers = typeFinder.Types
                .Where(type => !type.IsAbstract && typeof(PermissionDefinitionProvider).IsAssignableFrom(type))
                .Select(type => (PermissionDefinitionProvider)Activator.CreateInstance(type)!)
                .ToList();
            providers.ForEach(provider => provider.Define(this));
            providers.ForEach(provider => provider.PostDefine(this));
        }

        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            var group = new PermissionGroupDefinition(name, displayName);
            // A second group with the same name throws ArgumentException here, where ABP throws
            // AbpException.
            _groups.Add(name, group);
            return group;
        }

        public PermissionGroupDefinition GetGroup(string name)
        {
            // An undefined group name throws KeyNotFoundException here, where ABP throws
            // AbpException.
            return _groups[name];
        }
    }
}
