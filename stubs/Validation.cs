// Stand-in for Volo.Abp.Validation's string value types, which are not served here: the toggle
// (on/off) type that a feature definition names, with no members of its own.
namespace Volo.Abp.Validation.StringValues
{
    public interface IStringValueType
    {
    }

    public class ToggleStringValueType : IStringValueType
    {
    }
}
