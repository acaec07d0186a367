// Furion 的替身：只含 Lanvirex.Core 用到的成员（SuppressSniffer 特性、L.Text 本地化文本）。
namespace Furion.DependencyInjection
{
    /// <summary>
    /// 不被扫描的类型
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
    public class SuppressSnifferAttribute : Attribute
    {
    }
}

namespace Furion.Localization
{
    /// <summary>
    /// 全局本地化
    /// </summary>
    public static class L
    {
        /// <summary>
        /// 文本本地化
        /// </summary>
        public static StringLocalizer Text { get; } = new();
    }

    /// <summary>
    /// 文本本地化器：按当前区域格式化文本
    /// </summary>
    public class StringLocalizer
    {
        /// <summary>
        /// 带参数的文本
        /// </summary>
        public string this[string name, params object[] arguments] => string.Format(name, arguments);
    }
}
