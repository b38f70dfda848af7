using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Visitor.Enums;
using Zalvotia.Ics.Visitor.Records.Dtos;

namespace Zalvotia.Ics.Visitor.Records;

public interface IVisitorRecordAppService
{
    // A filter left empty filters nothing; the name matches a part of the name.
    Task<ListResultDto<VisitorRecordDto>> GetListAsync(DateTime? startTime, DateTime? endTime, string cardNumber, string name, VisitorRecordCheckState? checkState);
    // The waiting records of the areas whose manager is the current user.
    Task<ListResultDto<VisitorRecordDto>> GetMyCheckListAsync();
    Task CheckAsync(Guid id, VisitorRecordCheckState checkState);
}
