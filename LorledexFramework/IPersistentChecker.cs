/*
 * Validation hooks for inserting, updating or deleting one entity, each answering with a
 * ResultObject.
 */
namespace Lorledex.Framework
{
    /// <summary>
    /// 数据持久层辅助检查接口
    /// </summary>
    public interface IPersistentChecker<T>
    where T : IBusiness
    {
        ResultObject CheckInsert(T entity);

        ResultObject CheckUpdate(T entity);

        ResultObject CheckDelete(T entity);
    }
}
