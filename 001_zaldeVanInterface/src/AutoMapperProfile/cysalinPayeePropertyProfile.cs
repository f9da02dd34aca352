/*
 * Sets up two-way AutoMapper maps between the cysalinPayeeProperty domain entity and its DTO when
 * the profile is configured.
 */
using AutoMapper;

namespace zaldeVan.Interface.AutoMapperProfile
{
    public class cysalinPayeePropertyProfile : Profile
    {
        #region Overrides of Profile

        protected override void Configure()
        {
            Mapper.CreateMap<Domain.cysalinPayeeProperty, Domain.DTOs.cysalinPayeePropertyDTO>();
            // The reverse map lets DTO values be copied back onto a domain entity.
            Mapper.CreateMap<Domain.DTOs.cysalinPayeePropertyDTO, Domain.cysalinPayeeProperty>();
        }
        #endregion
    }
}
