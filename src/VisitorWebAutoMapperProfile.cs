/*
 * Declares the AutoMapper maps that the page models use through ObjectMapper. DTO-to-view-model
 * maps fill edit forms on GET, and view-model-to-DTO maps build the payloads for create and update
 * posts. Members are matched by name.
 */
using AutoMapper;
using Zalvotia.Ics.Visitor.Infos.Dtos;
using Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorArea;
using Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorArea.ViewModels;
using Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorAreaManager.ViewModels;
using Zalvotia.Ics.Visitor.Web.Pages.Visitor.Infos.VisitorDoor.ViewModels;

namespace Zalvotia.Ics.Visitor.Web;

/// <summary>
/// web层实现了域、应用层和其他层的DTO的映射规则
/// </summary>
public class VisitorWebAutoMapperProfile : Profile
{
    public VisitorWebAutoMapperProfile()
    {
        #region VisitorArea

        // The area edit page uses this on GET; the reverse map on the next line serves both the
        // area create post and the area edit post.
        CreateMap<VisitorAreaDto, CreateEditVisitorAreaViewModel>();
        CreateMap<CreateEditVisitorAreaViewModel, CreateUpdateVisitorAreaDto>();

        #endregion

        #region VisitorDoor

        CreateMap<VisitorDoorDto, EditVisitorDoorViewModel>();
        CreateMap<CreateVisitorDoorViewModel, CreateVisitorDoorDto>();
        CreateMap<EditVisitorDoorViewModel, UpdateVisitorDoorDto>();

        #endregion

        #region VisitorAreaManager

        CreateMap<VisitorAreaManagerDto, EditVisitorAreaManagerViewModel>();
        // UserName is left out of the mapping because the manager create page sets it after
        // mapping, from the user it loads.
        CreateMap<CreateVisitorAreaManagerViewModel, CreateVisitorAreaManagerDto>()
            .ForMember(dto => dto.UserName, opts => opts.Ignore());
        CreateMap<EditVisitorAreaManagerViewModel, UpdateVisitorAreaManagerDto>();
        #endregion
    }
}
