/*
 * Maps a dynamic record onto Skynet.Empresa.EntProductoActoModel with AutoMapper's static Mapper,
 * registering the map on first use.
 */
using Shared.BusinessLogic.Skynet.Empresa;
using AutoMapper;

namespace Shared.BusinessLogic.Mapping.OnCustomer
{
    public class EntProductoActoModel
    {
        protected static void Configure()
        {
            // Members are copied in BeforeMap steps because a dynamic source has no compile-time
            // members; codes and dates pass through MappingHelper.
            Mapper
                .CreateMap<dynamic, Skynet.Empresa.EntProductoActoModel>()
                .BeforeMap((s, d) => d.Acto = s.Tree_name)
                .BeforeMap((s, d) => d.DescripcionAbreviada = s.Prod_reference)
                .BeforeMap((s, d) => d.IdActo = MappingHelper.ToInt32(s.Tree_migration_code))
                .BeforeMap((s, d) => d.IdProducto = MappingHelper.ToInt32(s.Prod_code))
                .BeforeMap((s, d) => d.FechaBaja = MappingHelper.ToDateTime(s.FechaBaja))
                ;
        }

        public static Skynet.Empresa.EntProductoActoModel From(dynamic obj)
        {
            // dynamic is object at runtime, so this lookup finds the map Configure creates.
            if (Mapper.FindTypeMapFor<object, Skynet.Empresa.EntProductoActoModel>() == null) Configure();

            return Mapper.Map<Skynet.Empresa.EntProductoActoModel>(obj);
        }
    }
}
