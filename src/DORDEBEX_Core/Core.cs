/*
 * Shared base types: an entity with an Id and an enable flag, a response holding a status and a
 * message, and a repository that keeps entities in an in-memory list.
 */
namespace DORDEBEX_Core;

public interface IDependency;

public record WebResponseContent(bool Status, string Message = null);

/// <summary>
/// Normal is the zero value, so new entities start as Normal.
/// </summary>
public enum EnableStatusEnum { Normal, Disable }

public class BaseEntity
{
    public int Id { get; set; }
    public EnableStatusEnum EnableStatus { get; set; }
}

public interface IRepository<TEntity> where TEntity : BaseEntity
{
    TEntity QueryFirst(Func<TEntity, bool> where);
    List<TEntity> QueryData(Func<TEntity, bool> where);
    TEntity AddData(TEntity entity);
    void UpdateData(TEntity entity);
}

public class RepositoryBase<TEntity> : IRepository<TEntity> where TEntity : BaseEntity
{
    private readonly List<TEntity> _records = [];

    public TEntity QueryFirst(Func<TEntity, bool> where) => _records.FirstOrDefault(where);
    /// <summary>
    /// Returns a new list of the stored objects, so changing an item changes the stored entity.
    /// </summary>
    public List<TEntity> QueryData(Func<TEntity, bool> where) => _records.Where(where).ToList();

    public TEntity AddData(TEntity entity)
    {
        // Ids start at 1 and follow insertion order, and any Id already set is overwritten.
        entity.Id = _records.Count + 1;
        _records.Add(entity);
        return entity;
    }

    /// <summary>
    /// An Id that is not stored makes FindIndex return -1, and the indexer then throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public void UpdateData(TEntity entity) => _records[_records.FindIndex(x => x.Id == entity.Id)] = entity;
}
