/*
 * Generic base for the module's app services. It finds entities by Id, runs list queries, inserts
 * and updates, maps between entity and DTO with AutoMapper, and saves each change at once through
 * VisitorDbContext.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.Visitor;

public abstract class VisitorAppService<TEntity, TEntityDto>(VisitorDbContext dbContext, IMapper objectMapper) : ITransientDependency
    where TEntity : class
{
    protected VisitorDbContext DbContext => dbContext;
    protected IMapper ObjectMapper => objectMapper;

    public virtual async Task<TEntityDto> GetAsync(Guid id) => ObjectMapper.Map<TEntity, TEntityDto>(await FindAsync(id));

    /// <summary>
    /// The Id is read by name through EF.Property, so TEntity needs a Guid property named Id;
    /// SingleAsync throws when none matches.
    /// </summary>
    protected virtual Task<TEntity> FindAsync(Guid id) =>
        DbContext.Set<TEntity>().SingleAsync(entity => EF.Property<Guid>(entity, "Id") == id);

    protected virtual async Task<ListResultDto<TEntityDto>> ListAsync(IQueryable<TEntity> query) =>
        new(ObjectMapper.Map<List<TEntity>, List<TEntityDto>>(await query.ToListAsync()));

    protected virtual async Task InsertAsync<TInput>(TInput input)
    {
        DbContext.Add(ObjectMapper.Map<TInput, TEntity>(input));
        await DbContext.SaveChangesAsync();
    }

    protected virtual async Task UpdateEntityAsync<TInput>(Guid id, TInput input)
    {
        // Maps onto the tracked entity, so only the members the input carries change, and the save
        // writes them.
        ObjectMapper.Map(input, await FindAsync(id));
        await DbContext.SaveChangesAsync();
    }
}
