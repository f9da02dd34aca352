using zaldeVan.Domain;
using zaldeVan.Domain.DTOs;
using AutoMapper;
namespace zaldeVan.Interface.AutoMapperProfile
{
    public class cysalinPayeePropertyProfile : Profile
    {
        protected override void Configure()
        {
            Mapper.CreateMap<cysalinPayeeProperty, cysalinPayeePropertyDTO>();

            // Reverse map lets a DTO be written back into the stored record, not only read out.
            Mapper.CreateMap<cysalinPayeePropertyDTO, cysalinPayeeProperty>();
        }
    }
}
