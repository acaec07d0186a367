/*
 * Header status of a transfer notice; Finish is 9999, so it sorts above any lower-numbered status.
 */
namespace Lanvirex.Core.Enum;

/// <summary>
/// 调拨通知单状态
/// </summary>
public enum StkTransferNoticeStatus
{
    [Description("未处理")]
    [Theme("info")]
    UnHandle = 0,

    [Description("处理中")]
    [Theme("warning")]
    Handling = 1,

    [Description("已完成")]
    [Theme("success")]
    Finish = 9999
}
