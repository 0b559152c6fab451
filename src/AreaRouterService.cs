/*
 * Area router service that adds nothing beyond the inherited ServiceBase operations.
 */
namespace PelreVo;

public class AreaRouterService(IAreaRouterRepository repository) : ServiceBase<Dt_AreaRouter, IAreaRouterRepository>(repository), IAreaRouterService;
