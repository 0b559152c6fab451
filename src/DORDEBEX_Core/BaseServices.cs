/*
 * A generic service base that holds one repository and switches EnableStatus on records chosen by
 * Id.
 */
namespace DORDEBEX_Core.BaseServices;

public interface IService<TEntity>;

public class ServiceBase<TEntity, TRepository>(TRepository repository) : IService<TEntity>
    where TEntity : BaseEntity where TRepository : IRepository<TEntity>
{
    public TRepository Repository { get; } = repository;

    public WebResponseContent Enable(params int[] keys) => SetStatus(keys, EnableStatusEnum.Normal);
    public WebResponseContent Disable(params int[] keys) => SetStatus(keys, EnableStatusEnum.Disable);

    /// <summary>
    /// Matches records whose Id is in keys, so unknown or repeated keys add nothing. Status is true
    /// only when at least one record matched: keys 1 and 7 with one stored record 1 give true and
    /// "1 records changed", while an empty array gives false.
    /// </summary>
    private WebResponseContent SetStatus(int[] keys, EnableStatusEnum status)
    {
        var records = Repository.QueryData(x => keys.Contains(x.Id));
        foreach (var record in records)
        {
            record.EnableStatus = status;
            Repository.UpdateData(record);
        }
        return new WebResponseContent(records.Count > 0, $"{records.Count} records changed");
    }
}
