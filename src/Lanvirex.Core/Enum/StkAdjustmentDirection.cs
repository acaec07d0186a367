namespace Lanvirex.Core.Enum;

/// <summary>
/// 变更方向
/// </summary>
public enum StkAdjustmentDirection
{
    /// <summary>
    /// 增加
    /// </summary>
    [Description("增加")]
    [Theme("primary")]
    Increase = 0,

    /// <summary>
    /// 减少
    /// </summary>
    [Description("减少")]
    [Theme("info")]
    Decrease = 1,
}
