namespace Zalvotia.Ics.Stretch.Localization;

/// <summary>
/// The module's localization resource. Its texts are in Localization/Stretch.
/// </summary>
public class StretchResource
{
}
