namespace Lanvirex.Core.Enum;

/// <summary>
/// 装箱日志类型
/// </summary>
public enum PackageLogType
{
    /// <summary>
    /// 装箱
    /// </summary>
    [Description("装箱")]
    [Theme("primary")]
    Build = 0,

    /// <summary>
    /// 拆箱
    /// </summary>
    [Description("拆箱")]
    [Theme("info")]
    UnBuild = 1
}
