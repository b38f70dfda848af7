/*
 * Declares the entity and DTO maps the app services use. Entity-to-output maps flatten Area.Name
 * into AreaName. Input-to-entity maps use MemberList.Source, which checks only the input's
 * members, so Id and Area are left alone.
 */
using AutoMapper;
using Zalvotia.Ics.Visitor.Infos;
using Zalvotia.Ics.Visitor.Infos.Dtos;
using Zalvotia.Ics.Visitor.Records;
using Zalvotia.Ics.Visitor.Records.Dtos;

namespace Zalvotia.Ics.Visitor;

public class VisitorApplicationAutoMapperProfile : Profile
{
    public VisitorApplicationAutoMapperProfile()
    {
        CreateMap<VisitorArea, VisitorAreaDto>();
        CreateMap<CreateUpdateVisitorAreaDto, VisitorArea>(MemberList.Source);

        CreateMap<VisitorDoor, VisitorDoorDto>();
        CreateMap<CreateVisitorDoorDto, VisitorDoor>(MemberList.Source);
        CreateMap<UpdateVisitorDoorDto, VisitorDoor>(MemberList.Source);

        CreateMap<VisitorAreaManager, VisitorAreaManagerDto>();
        CreateMap<CreateVisitorAreaManagerDto, VisitorAreaManager>(MemberList.Source);
        CreateMap<UpdateVisitorAreaManagerDto, VisitorAreaManager>(MemberList.Source);

        // Records get no input map: they are only read, and their state is set directly.
        CreateMap<VisitorRecord, VisitorRecordDto>();
    }
}
