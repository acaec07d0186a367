namespace Lanvirex.Core.Enum;

/// <summary>
/// 推送标识
/// </summary>
public enum PushFlag
{
    /// <summary>
    /// 未处理
    /// </summary>
    [Description("未处理")]
    [Theme("info")]
    None = 0,

    /// <summary>
    /// 成功
    /// </summary>
    [Description("成功")]
    [Theme("success")]
    Success = 1,

    /// <summary>
    /// 失败
    /// </summary>
    [Description("失败")]
    [Theme("danger")]
    Failure = 2
}
