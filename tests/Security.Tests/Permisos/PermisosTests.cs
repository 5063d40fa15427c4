/*
 * Checks the permission logic of the two ElderelPrincipal types by building them from permission
 * rows made in the test and asking IsInRole about pages, actions, access codes, entities and
 * origins. RoundTrip passes values through DataContractSerializer as WCF would, so the login
 * messages and the principal itself are checked after serialization. FilaEntidad builds an entity
 * row with a single operation flag set to 1, and the theories pair it with each value of
 * TipoEntidadAccionSeguridad taken from Acciones. The one test that sets Thread.CurrentPrincipal
 * restores the previous principal in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Threading;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.BusinessLogic.Seguridad;
using Shared.Security;
using Shared.Security.Messages;
using Shared.Tipos;
using Xunit;
using IdentityModel = Shared.Security.Identity;

namespace Security.Tests.Permisos
{
    /// <summary>
    /// The permission checks of Shared.Security.ElderelPrincipal and Shared.Security.Identity.ElderelPrincipal
    /// on permission lists the test gives, and the login messages as WCF data contracts.
    /// </summary>
    public class PermisosTests
    {
        /// <summary>
        /// Rows are built only for Entidad; OtraEntidad shows that a grant never carries over to
        /// another entity id.
        /// </summary>
        private const TipoEntidadSeguridad Entidad = TipoEntidadSeguridad.SolicitadoriaPDG; // 47
        private const TipoEntidadSeguridad OtraEntidad = TipoEntidadSeguridad.CalendarioPDG; // 63

        /// <summary>
        /// Writes the value to memory and reads it back, so the result is a new object graph built
        /// only from what the data contract carries.
        /// </summary>
        internal static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // Without rewinding, ReadObject would start at the end of the stream and fail.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        /// <summary>
        /// EntidadId is the enum value cast to long; only the flag named by soloAccion becomes 1,
        /// and the others keep their defaults.
        /// </summary>
        private static EntGrupoEntidadModel FilaEntidad(TipoEntidadSeguridad entidad, TipoEntidadAccionSeguridad soloAccion)
        {
            var fila = new EntGrupoEntidadModel { EntidadId = (long)entidad };
            switch (soloAccion)
            {
                case TipoEntidadAccionSeguridad.Crear: fila.Crear = 1; break;
                case TipoEntidadAccionSeguridad.Editar: fila.Editar = 1; break;
                case TipoEntidadAccionSeguridad.Eliminar: fila.Eliminar = 1; break;
                case TipoEntidadAccionSeguridad.GestionarDocumentos: fila.GestionarDocumentos = 1; break;
                case TipoEntidadAccionSeguridad.Imprimir: fila.Imprimir = 1; break;
                case TipoEntidadAccionSeguridad.Listar: fila.Listar = 1; break;
                case TipoEntidadAccionSeguridad.Modificar: fila.Modificar = 1; break;
            }
            return fila;
        }

        /// <summary>
        /// Every declared value of the enum, shared by CadaAccion and the loops that check each
        /// operation.
        /// </summary>
        private static readonly TipoEntidadAccionSeguridad[] Acciones = (TipoEntidadAccionSeguridad[])Enum.GetValues(typeof(TipoEntidadAccionSeguridad));

        [Fact]
        public void LoginResponseFromTheService_BuildsThePrincipalTheApplicationChecksThroughItsThread()
        {
            // The service's reply, as it crosses WCF.
            var respuesta = RoundTrip(new LoginResponse
            {
                Usuario = new EntUsuarioModel { Usuario = "ana", Password = "secreto" },
                ListGrupoAccion = new List<EntGrupoAccionModel> { new EntGrupoAccionModel { AccionID = (long)TipoAccionSeguridad.EditarConfiguracionRed, Permiso = 1 } },
                ListGrupoEntidad = new List<EntGrupoEntidadModel> { FilaEntidad(Entidad, TipoEntidadAccionSeguridad.Listar) },
                ListGrupoAcceso = new List<EntGrupoAccesoModel> { new EntGrupoAccesoModel { CodigoAcceso = (long)TipoAcceso.Actividad, Acceso = "Actividad.aspx", TienePermiso = 1 } },
                ListRolProcedencia = new List<EntRolProcedenciaModel> { new EntRolProcedenciaModel { CodigoProcedencia = 12 } },
            });

            // The client builds its identity and principal from it and puts them on the thread.
            var identidad = new ElderelIdentity(respuesta.Usuario.Usuario, respuesta.Usuario, TipoAplicacion.GestionNacional);
            // The six-argument constructor adds the user groups (empty here) and the origin roles;
            // only the latter are used below.
            var principal = new ElderelPrincipal(identidad, respuesta.ListGrupoEntidad, respuesta.ListGrupoAccion, respuesta.ListGrupoAcceso, new List<EntUsuarioGrupoModel>(), respuesta.ListRolProcedencia);
            // The previous principal is kept so the thread is left as it was found.
            IPrincipal anterior = Thread.CurrentPrincipal;
            Thread.CurrentPrincipal = principal;
            try
            {
                Assert.Equal("ana", Thread.CurrentPrincipal.Identity.Name);
                // A page name grants only through an access row with TienePermiso 1 and that exact
                // Acceso.
                Assert.True(Thread.CurrentPrincipal.IsInRole("Actividad.aspx"));
                Assert.False(Thread.CurrentPrincipal.IsInRole("Otra.aspx"));
                // The cast succeeds only if the thread still holds the same principal type after
                // the assignment.
                var actual = (ElderelPrincipal)Thread.CurrentPrincipal;
                Assert.True(actual.IsInRole(TipoAccionSeguridad.EditarConfiguracionRed));
                // Origin 12 is among the roles and the row grants Listar; Crear fails because its
                // flag is not set.
                Assert.True(actual.IsInRole(Entidad, TipoEntidadAccionSeguridad.Listar, 12));
                Assert.False(actual.IsInRole(Entidad, TipoEntidadAccionSeguridad.Crear, 12));
                Assert.True(actual.IsInRole(TipoAcceso.Actividad));
            }
            finally
            {
                Thread.CurrentPrincipal = anterior;
            }
        }

        [Fact]
        public void ThePrincipalItselfCrossesWcf_WithItsIdentityAndUser()
        {
            // IServiceUsuario.DoLogin returns an ElderelPrincipal: its identity travels in GenericPrincipal's
            // identity field, so the contract has to know ElderelIdentity.
            var identidad = new ElderelIdentity("ana", new EntUsuarioModel { Usuario = "ana", Password = "secreto" }, TipoAplicacion.GestionNacional);
            // The four-argument constructor takes no origin list.
            var principal = new ElderelPrincipal(identidad, new List<EntGrupoEntidadModel> { FilaEntidad(Entidad, TipoEntidadAccionSeguridad.Imprimir) }, new List<EntGrupoAccionModel>(), new List<EntGrupoAccesoModel>());

            var vuelta = RoundTrip(principal);

            // IsType requires exactly ElderelIdentity, so an identity that came back as another
            // type fails here.
            var identidadVuelta = Assert.IsType<ElderelIdentity>(vuelta.Identity);
            Assert.Equal("ana", identidadVuelta.Name);
            Assert.Equal("secreto", identidadVuelta.Usuario.Password);
            Assert.Equal(TipoAplicacion.GestionNacional, identidadVuelta.TipoApp);
            // The entity row with its Imprimir flag survives the round trip and still grants.
            Assert.True(vuelta.IsInRole(Entidad, TipoEntidadAccionSeguridad.Imprimir));
        }

        /// <summary>
        /// One theory case for each value in Acciones.
        /// </summary>
        public static IEnumerable<object[]> CadaAccion()
        {
            foreach (TipoEntidadAccionSeguridad accion in Acciones)
                yield return new object[] { accion };
        }

        [Theory]
        [MemberData(nameof(CadaAccion))]
        public void EntityOperation_IsReadFromThatOperationsFlagOnly(TipoEntidadAccionSeguridad concedida)
        {
            // Both principal types get the same one-flag row; the Identity one is built with named
            // arguments, and the lists it is not given keep their defaults.
            var principal = new ElderelPrincipal(new ElderelIdentity("ana", null), new List<EntGrupoEntidadModel> { FilaEntidad(Entidad, concedida) }, new List<EntGrupoAccionModel>(), new List<EntGrupoAccesoModel>());
            var identidad = new IdentityModel.ElderelPrincipal(new IdentityModel.ElderelIdentity("ana", null), pListGrupoEntidad: new List<EntGrupoEntidadModel> { FilaEntidad(Entidad, concedida) });

            foreach (TipoEntidadAccionSeguridad accion in Acciones)
            {
                // For every operation the answer is true exactly when it is the granted one, so
                // each flag is read for its own operation only, and OtraEntidad is always refused.
                Assert.Equal(accion == concedida, principal.IsInRole(Entidad, accion));
                Assert.Equal(accion == concedida, identidad.IsInRole(Entidad, accion));
                Assert.False(principal.IsInRole(OtraEntidad, accion));
            }
            // Any one flag makes the entity visible.
            Assert.True(principal.IsInRole(Entidad));
            Assert.True(identidad.IsInRole(Entidad));
            Assert.False(principal.IsInRole(OtraEntidad));
        }

        [Theory]
        [InlineData(1, true)]
        [InlineData(0, false)]
        [InlineData(2, false)]   // only 1 grants
        public void ActionAndAccess_AreGrantedOnlyByAFlagOfOne(int permiso, bool concedido)
        {
            // Both rows use the same flag value, so the action and the access are granted together
            // or refused together.
            var acciones = new List<EntGrupoAccionModel> { new EntGrupoAccionModel { AccionID = (long)TipoAccionSeguridad.EditarConfiguracionRed, Permiso = permiso } };
            var accesos = new List<EntGrupoAccesoModel> { new EntGrupoAccesoModel { CodigoAcceso = (long)TipoAcceso.Actividad, Acceso = "Actividad.aspx", TienePermiso = permiso } };
            var principal = new ElderelPrincipal(new ElderelIdentity("ana", null), new List<EntGrupoEntidadModel>(), acciones, accesos);
            var identidad = new IdentityModel.ElderelPrincipal(new IdentityModel.ElderelIdentity("ana", null), pListGrupoAccion: acciones, pListGrupoAcceso: accesos);

            Assert.Equal(concedido, principal.IsInRole(TipoAccionSeguridad.EditarConfiguracionRed));
            Assert.Equal(concedido, principal.IsInRole(TipoAcceso.Actividad));
            // The page is matched by its Acceso text, and the match is case-sensitive, as the
            // lowercase check below shows.
            Assert.Equal(concedido, principal.IsInRole("Actividad.aspx"));
            Assert.Equal(concedido, identidad.IsInRole(TipoAccionSeguridad.EditarConfiguracionRed));
            Assert.Equal(concedido, identidad.IsInRole(TipoAcceso.Actividad));
            Assert.Equal(concedido, identidad.IsInRole("Actividad.aspx"));
            // Another action or code, and the page name in another case, never match.
            Assert.False(principal.IsInRole(TipoAccionSeguridad.EditarConfiguracionWebServices));
            Assert.False(principal.IsInRole(TipoAcceso.ColegioGestores));
            Assert.False(principal.IsInRole("actividad.aspx"));
            Assert.False(identidad.IsInRole("actividad.aspx"));
        }

        [Theory]
        [InlineData(12, true)]
        [InlineData(13, false)]
        public void Procedencia_MustBeAmongTheRolesBeforeTheEntityCheck(int procedencia, bool concedido)
        {
            // The roles hold origin 12 only.
            var roles = new List<EntRolProcedenciaModel> { new EntRolProcedenciaModel { CodigoProcedencia = 12 } };
            var entidades = new List<EntGrupoEntidadModel> { FilaEntidad(Entidad, TipoEntidadAccionSeguridad.Editar) };
            var principal = new ElderelPrincipal(new ElderelIdentity("ana", null), entidades, new List<EntGrupoAccionModel>(), new List<EntGrupoAccesoModel>(), new List<EntUsuarioGrupoModel>(), roles);
            var identidad = new IdentityModel.ElderelPrincipal(new IdentityModel.ElderelIdentity("ana", null), pListGrupoEntidad: entidades, pListRolProcedencia: roles);

            // 12 is among the roles and is granted; 13 is not and is refused, even though the row
            // grants Editar.
            Assert.Equal(concedido, principal.IsInRole(Entidad, TipoEntidadAccionSeguridad.Editar, procedencia));
            Assert.Equal(concedido, identidad.IsInRole(Entidad, TipoEntidadAccionSeguridad.Editar, procedencia));
            // A known procedencia grants nothing the entity row does not.
            Assert.False(principal.IsInRole(Entidad, TipoEntidadAccionSeguridad.Eliminar, procedencia));
        }

        [Fact]
        public void PrincipalBuiltWithoutTheOriginList_DeniesEveryProcedencia()
        {
            // Built with the four-argument constructor, which has no origin list.
            var principal = new ElderelPrincipal(new ElderelIdentity("ana", null), new List<EntGrupoEntidadModel> { FilaEntidad(Entidad, TipoEntidadAccionSeguridad.Editar) }, new List<EntGrupoAccionModel>(), new List<EntGrupoAccesoModel>());

            Assert.True(principal.IsInRole(Entidad, TipoEntidadAccionSeguridad.Editar));
            // The same row grants Editar when no origin is asked for, but refuses it as soon as
            // origin 12 is named.
            Assert.False(principal.IsInRole(Entidad, TipoEntidadAccionSeguridad.Editar, 12));
        }

        [Fact]
        public void IdentityLoginMessages_CarryTheDirectoryIdentityAndTheFullPrincipal()
        {
            // Directory group names that the Identity model keeps as ADGroups.
            var grupos = new List<string> { "GG_Gestion", "GG_Lisboa" };
            // LoginResponse wraps an identity and UserResponse wraps a full principal; both are
            // serialized and read back before the checks.
            var login = RoundTrip(new IdentityModel.Messages.LoginResponse(new IdentityModel.ElderelIdentity("ana", grupos)));
            var user = RoundTrip(new IdentityModel.Messages.UserResponse(new IdentityModel.ElderelPrincipal(
                new IdentityModel.ElderelIdentity("ana", grupos),
                pListGrupoAcceso: new List<EntGrupoAccesoModel> { new EntGrupoAccesoModel { Acceso = "Inicio.aspx", TienePermiso = 1 } },
                pListDelegaciones: new List<string> { "BCN" })));

            Assert.Equal("ana", login.Identity.User);
            // Assert.Equal compares the lists element by element, so both the order and the
            // contents must survive.
            Assert.Equal(grupos, login.Identity.ADGroups);
            Assert.Equal("ana", user.Principal.Identity.User);
            Assert.Equal(new[] { "BCN" }, user.Principal.ListDelegaciones);
            // The access row alone grants the page after the round trip.
            Assert.True(user.Principal.IsInRole("Inicio.aspx"));
        }
    }
}
