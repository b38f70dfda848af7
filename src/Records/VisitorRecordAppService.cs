/*
 * Queries and checks visitor records. The general list narrows by each filter given, and the
 * my-check list keeps the waiting records of areas the current user manages. CheckAsync sets one
 * record's state and saves it.
 */
using AutoMapper;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Users;
using Zalvotia.Ics.Visitor.Enums;
using Zalvotia.Ics.Visitor.Records.Dtos;

namespace Zalvotia.Ics.Visitor.Records;

public class VisitorRecordAppService(VisitorDbContext dbContext, IMapper objectMapper, ICurrentUser currentUser)
    : VisitorAppService<VisitorRecord, VisitorRecordDto>(dbContext, objectMapper), IVisitorRecordAppService
{
    /// <summary>
    /// Both time bounds are inclusive. With entries at 9:00 and 11:00, a start of 10:00 keeps the
    /// 11:00 one and an end of 10:00 keeps the 9:00 one. Newest comes first.
    /// </summary>
    public virtual Task<ListResultDto<VisitorRecordDto>> GetListAsync(DateTime? startTime, DateTime? endTime, string cardNumber, string name, VisitorRecordCheckState? checkState) =>
        ListAsync(DbContext.VisitorRecords
            .WhereIf(startTime.HasValue, record => record.EntryTime >= startTime)
            .WhereIf(endTime.HasValue, record => record.EntryTime <= endTime)
            .WhereIf(!string.IsNullOrEmpty(cardNumber), record => record.CardNumber == cardNumber)
            .WhereIf(!string.IsNullOrEmpty(name), record => record.Name.Contains(name))
            .WhereIf(checkState.HasValue, record => record.CheckState == checkState)
            .OrderByDescending(record => record.EntryTime));

    public virtual Task<ListResultDto<VisitorRecordDto>> GetMyCheckListAsync()
    {
        // Left as a query, not run here, so EF folds it into the record query as a subquery. A
        // null current user Id matches no manager, which gives an empty list.
        var areaIds = DbContext.VisitorAreaManagers.Where(manager => manager.UserId == currentUser.Id).Select(manager => manager.AreaId);
        // Oldest comes first, unlike the general list.
        return ListAsync(DbContext.VisitorRecords.Where(record => record.CheckState == VisitorRecordCheckState.Waiting && areaIds.Contains(record.AreaId))
            .OrderBy(record => record.EntryTime));
    }

    /// <summary>
    /// SingleAsync throws when no record has the Id; the save writes the tracked entity's new
    /// state.
    /// </summary>
    public virtual async Task CheckAsync(Guid id, VisitorRecordCheckState checkState)
    {
        (await FindAsync(id)).CheckState = checkState;
        await DbContext.SaveChangesAsync();
    }
}
