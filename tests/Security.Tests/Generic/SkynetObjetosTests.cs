/*
 * Checks the join descriptions that the Persona and Direccion Objetos lists expose for the court
 * table: the entry found by object type carries the table name, its foreign-key column and the id
 * and name columns. The Persona entry also renders a SELECT that labels every row with the person
 * id passed in. GetTypeRequestByObjectType maps an object type back to a new request instance.
 */
using System.Linq;
using Shared.BusinessLogic.Skynet.Global;
using Shared.Tipos;
using Xunit;
using DireccionObjetos = Shared.Tipos.Skynet.Direccion.Objetos;
using DireccionTipoObjeto = Shared.Tipos.Skynet.Direccion.TipoObjeto;
using PersonaObjetos = Shared.Tipos.Skynet.Persona.Objetos;
using PersonaTipoObjeto = Shared.Tipos.Skynet.Persona.TipoObjeto;

namespace Security.Tests.Generic
{
    /// <summary>
    /// Objetos finds the assembly's requests that join to Persona / Direccion (their RelationList)
    /// and builds one SELECT per join.
    /// </summary>
    public class SkynetObjetosTests
    {
        [Fact]
        public void Persona_list_holds_the_court_join_and_its_select()
        {
            // Single throws if the list holds no court entry or more than one, so a duplicate
            // entry fails here.
            PersonaObjetos.Single juzgado = PersonaObjetos.GetList().Single(s => s.Objeto == PersonaTipoObjeto.Juzgado);

            Assert.Equal(TipoTablaBD.Juzgado, juzgado.NombreTabla);
            Assert.Equal(TipoTablaBD.Juzgado + ".IdPersona", juzgado.CampoPersona);
            Assert.Equal("Juzgado.Id", juzgado.CampoId);
            Assert.Equal("Juzgado.Nombre", juzgado.CampoNombre);
            // With person id 7 the id appears twice: as the constant IdPersona column and in the
            // WHERE filter on the foreign key; the literal 4 and 'Juzgado' label the object type
            // in each row.
            Assert.Equal("SELECT 7 AS IdPersona, Juzgado.Id AS IdObjeto, 4 AS IdTipoObjeto, 'Juzgado' AS TipoObjeto, Juzgado.Nombre AS Objeto, FechaBaja FROM "
                + TipoTablaBD.Juzgado + " WHERE " + TipoTablaBD.Juzgado + ".IdPersona = 7", juzgado.ToSQLString(7));
        }

        [Fact]
        public void Persona_request_by_object_type_is_a_new_instance_of_that_request()
        {
            Assert.IsType<EntJuzgadoRequest>(PersonaObjetos.GetTypeRequestByObjectType(PersonaTipoObjeto.Juzgado));
        }

        [Fact]
        public void Direccion_list_holds_the_court_join()
        {
            // The address list joins on IdDireccion where the person list joins on IdPersona; the
            // id column is the same.
            DireccionObjetos.Single juzgado = DireccionObjetos.GetList().Single(s => s.Objeto == DireccionTipoObjeto.Juzgado);

            Assert.Equal(TipoTablaBD.Juzgado, juzgado.NombreTabla);
            Assert.Equal(TipoTablaBD.Juzgado + ".IdDireccion", juzgado.CampoDireccion);
            Assert.Equal("Juzgado.Id", juzgado.CampoId);
            Assert.IsType<EntJuzgadoRequest>(DireccionObjetos.GetTypeRequestByObjectType(DireccionTipoObjeto.Juzgado));
        }
    }
}
