// Stand-in for Volo.Abp.Localization, which is not served here: the localizable string that the
// definitions carry, with only the members this project uses.
using System;

namespace Volo.Abp.Localization
{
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
    }
}
