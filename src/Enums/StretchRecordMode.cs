namespace Zalvotia.Ics.Stretch.Enums;

/// <summary>
/// 张拉模式
/// </summary>
public enum StretchRecordMode
{
}
