namespace Lorledex.Framework
{
    /// <summary>
    /// 表示Business标记
    /// </summary>
    public interface IBusiness
    {
        /// <summary>
        /// Integer business code carried by every business entity.
        /// </summary>
        int BusinessCode { get; set; }

        /// <summary>
        /// 标签属性，可存储扩展属性
        /// </summary>
        object Tag { get; set; }


    }
}
