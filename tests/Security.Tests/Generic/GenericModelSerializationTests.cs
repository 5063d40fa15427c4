/*
 * Round-trips request and model types from the Shared assembly through PermisosTests.RoundTrip and
 * checks that their values survive. Field values, nested lists, a null surname and credentials are
 * checked on the copy. CastBaseType is expected to return the same reference for department
 * requests, and Serialize is expected to write a FechaPagoAbogado entry into a SerializationInfo.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.BusinessLogic.Nacional.Maestros;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.BusinessLogic.Nacional.Tramitaciones.NS;
using Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria;
using Shared.BusinessLogic.Portugal.BPIWS;
using Shared.BusinessLogic.Portugal.Solicitadoria;
using Shared.BusinessLogic.Portugal.Tramitaciones;
using Shared.BusinessLogic.Seguridad;
using Security.Tests.Permisos;
using Xunit;

namespace Security.Tests.Generic
{
    /// <summary>
    /// A request of the repo keeps its Field values through WCF's DataContractSerializer and casts
    /// back to its own type.
    /// </summary>
    public class GenericModelSerializationTests
    {
        [Fact]
        public void Request_keeps_its_field_values_through_a_formatter()
        {
            EntPedidoSolicitadoriaRequest request = new EntPedidoSolicitadoriaRequest();
            request.Codigo.Value = 42;
            request.CodigoFase.Value = "F1";
            request.FechaInicio.Value = new DateTime(2024, 5, 6);

            // The copy is a new instance that holds only what survived the round trip.
            EntPedidoSolicitadoriaRequest copy = PermisosTests.RoundTrip(request);

            // NotSame shows the values were really carried over, not the same object handed back.
            Assert.NotSame(request, copy);
            Assert.Equal(42, copy.Codigo.Value);
            Assert.Equal("F1", copy.CodigoFase.Value);
            Assert.Equal(new DateTime(2024, 5, 6), copy.FechaInicio.Value);
            // Cliente was never set and stays null after the round trip.
            Assert.Null(copy.Cliente.Value);
            // Column mapping comes from the request's own field initializers.
            Assert.Equal("PEDCODIGO", copy.Codigo.DbFieldName);
            Assert.Equal("PDGBPIPED", copy.Codigo.DbTableName);
        }

        [Fact]
        public void Department_requests_cast_back_to_their_own_type()
        {
            EntEmpresaDepartamentoRequest empresaDepartamento = new EntEmpresaDepartamentoRequest();
            EntEmpresaSubDepartamentoRequest empresaSubDepartamento = new EntEmpresaSubDepartamentoRequest();
            EntSubDepartamentoRequest subDepartamento = new EntSubDepartamentoRequest();

            // Given the instance itself, CastBaseType must return that same reference for each of
            // the three request types.
            Assert.Same(empresaDepartamento, empresaDepartamento.CastBaseType(empresaDepartamento));
            Assert.Same(empresaSubDepartamento, empresaSubDepartamento.CastBaseType(empresaSubDepartamento));
            Assert.Same(subDepartamento, subDepartamento.CastBaseType(subDepartamento));
        }

        [Fact]
        public void Protocol_request_serializes_its_lawyer_payment_date()
        {
            EntProtocoloPDGRequest request = new EntProtocoloPDGRequest();
            // An empty SerializationInfo for the request's own type, into which Serialize writes
            // its entries.
            SerializationInfo info = new SerializationInfo(typeof(EntProtocoloPDGRequest), new FormatterConverter());

            request.Serialize(info, request);

            bool written = false;
            // Only the entry's presence is checked, not its value, since FechaPagoAbogado is never
            // set on the request.
            foreach (SerializationEntry entry in info)
                written |= entry.Name == "FechaPagoAbogado";
            Assert.True(written);
        }

        [Fact]
        public void File_model_keeps_its_categories_through_a_formatter()
        {
            EntFicheroModel model = new EntFicheroModel();
            // Categorias already exists on a new model, so Add needs no list to be created first.
            model.Categorias.Add(new CategoriaAuxiliar { Tipologia = "Escritura", Nota = "Copia simple" });

            EntFicheroModel copy = PermisosTests.RoundTrip(model);

            Assert.Equal("Escritura", copy.Categorias[0].Tipologia);
            Assert.Equal("Copia simple", copy.Categorias[0].Nota);
        }

        [Fact]
        public void Simple_note_request_without_user_surnames_goes_through_a_formatter()
        {
            // ApellidosUsuario is explicitly null, and the round trip must still succeed and keep
            // NombreUsuario.
            EntPeticionNotaSimpleModel model = new EntPeticionNotaSimpleModel { NombreUsuario = "Ana", ApellidosUsuario = null };

            Assert.Equal("Ana", PermisosTests.RoundTrip(model).NombreUsuario);
        }

        [Fact]
        public void Testamentary_model_keeps_its_case_notes_through_a_formatter()
        {
            EntTestamentariaModel model = new EntTestamentariaModel();
            model.NotasExpediente.Add(new EntObservacionModel { Descripcion = "Llamar al notario" });

            EntTestamentariaModel copy = PermisosTests.RoundTrip(model);

            // Assert.Single also checks that the list did not gain or lose entries during the
            // round trip.
            Assert.Equal("Llamar al notario", Assert.Single(copy.NotasExpediente).Descripcion);
        }

        [Fact]
        public void Search_request_keeps_its_filters_through_a_formatter()
        {
            PedidoBusqueda copy = PermisosTests.RoundTrip(new PedidoBusqueda { CodigoColaborador = 7, PedidoId = 1234, NUC = "N-1" });

            Assert.Equal(7, copy.CodigoColaborador);
            Assert.Equal(1234, copy.PedidoId);
            Assert.Equal("N-1", copy.NUC);
        }

        [Fact]
        public void Group_entity_batch_keeps_its_credentials_through_a_formatter()
        {
            // Username and Password must both come back unchanged after the round trip.
            EntGrupoEntidadStreamRequest copy = PermisosTests.RoundTrip(new EntGrupoEntidadStreamRequest { Username = "ana", Password = "clave" });

            Assert.Equal("ana", copy.Username);
            Assert.Equal("clave", copy.Password);
        }
    }
}
