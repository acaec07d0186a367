namespace Lanvirex.Core.Enum;

/// <summary>
/// 容器绑定解绑日志类型
/// </summary>
public enum BdContainerLogType
{
    /// <summary>
    /// 绑定
    /// </summary>
    [Description("绑定")]
    [Theme("primary")]
    Bind = 0,

    /// <summary>
    /// 解绑
    /// </summary>
    [Description("解绑")]
    [Theme("info")]
    Unbind = 1,
}
