// Stand-in for Volo.Abp.Authorization, which is not served here: the module and the permission
// definitions, with only the members this project uses.
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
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
}
