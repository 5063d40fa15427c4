/*
 * Describes a model over the RegistroAmbitoCompetencial table, which ties a Registro to a
 * Municipio and, optionally, a UnidadPoblacional. Each property exposes a Field built from a
 * column or SQL expression, a DbType, its table and a display label. The constructor enables
 * Auditar and adds three left relations, to UnidadPoblacional, Municipio and Registro. These link
 * in the tables that the four name and number Fields select from. IdRegistro and IdMunicipio are
 * marked required for validation.
 */
using System;
using System.Collections.Generic;

using System.Data;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntRegistroAmbitoCompetencialRequest : GenericModel
    {
        #region Variables

        Field _Id = new Field("RegistroAmbitoCompetencial.Id", DbType.Int32, TipoTablaBD.RegistroAmbitoCompetencial, "Id", true, true, true, true, false, false);
        /// <summary>
        /// The trailing TipoBusqueda value matches the table the key refers to: SkyNetRegistro
        /// here, then SkyNetMunicipio and SkyNetUnidadPoblacional.
        /// </summary>
        Field _IdRegistro = new Field("RegistroAmbitoCompetencial.IdRegistro", DbType.Int32, TipoTablaBD.RegistroAmbitoCompetencial, "Registro", false, false, false, true, null, TipoBusqueda.SkyNetRegistro);
        Field _IdMunicipio = new Field("RegistroAmbitoCompetencial.IdMunicipio", DbType.Int32, TipoTablaBD.RegistroAmbitoCompetencial, "Municipio", false, false, false, true, null, TipoBusqueda.SkyNetMunicipio);
        Field _IdUnidadPoblacional = new Field("RegistroAmbitoCompetencial.IdUnidadPoblacional", DbType.Int32, TipoTablaBD.RegistroAmbitoCompetencial, "Unidad Poblacional", false, false, false, true, null, TipoBusqueda.SkyNetUnidadPoblacional);
        Field _FechaBaja = new Field("RegistroAmbitoCompetencial.FechaBaja", DbType.DateTime, TipoTablaBD.RegistroAmbitoCompetencial, "Fecha Baja", false, false, false, true, false, false);

        Field _Municipio = new Field("Municipio.Nombre AS Municipio", DbType.String, TipoTablaBD.Municipio, "Nombre Tipo Registro", false, false, false, false, false, false);
        Field _UnidadPoblacional = new Field("UnidadPoblacional.Nombre AS UnidadPoblacional", DbType.String, TipoTablaBD.UnidadPoblacional, "Nombre Unidad Poblacional", false, false, false, false, false, false);
        /// <summary>
        /// Builds a display name from Registro.Nombre plus, when Numero has a length above zero, a
        /// space and Numero as text. For example, Nombre "Central" with Numero 3 gives "Central 3".
        /// A null Numero makes len return null, the WHEN test is not true, the ELSE branch adds
        /// nothing, and the result is just "Central".
        /// </summary>
        Field _Registro = new Field("Registro.Nombre + CASE WHEN len(Registro.Numero) > 0 THEN ' ' + CAST(Registro.Numero as varchar) ELSE '' END AS Registro", DbType.String, TipoTablaBD.Registro, "Nombre Registro", false, false, false, false, false, false);
        /// <summary>
        /// NumeroRegistro exposes the raw Registro.Numero used in the expression above, typed Int32
        /// rather than string.
        /// </summary>
        Field _NumeroRegistro = new Field("Registro.Numero AS NumeroRegistro", DbType.Int32, TipoTablaBD.Registro, "Número Registro", false, false, false, false, false, false);

        #endregion

        #region Constructor
        public EntRegistroAmbitoCompetencialRequest()
        {
            HasFiles = false;
            Auditar = true;

            // Auditar is set on the model and, among the Fields, only on FechaBaja in this
            // constructor.
            FechaBaja.Auditar = true;

            // Registro Ambito Competencial - UnidadPoblacional
            List<Condition> ArgumentsUnidadPoblacional = new List<Condition>();
            // Left relation on IdUnidadPoblacional = UnidadPoblacional.Id. Rows with no matching
            // UnidadPoblacional are kept, with a null UnidadPoblacional name.
            ArgumentsUnidadPoblacional.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.RegistroAmbitoCompetencial, "IdUnidadPoblacional"), string.Format("{0}.{1}", TipoTablaBD.UnidadPoblacional, "Id")));
            Relation unidadPoblacional = new Relation(TipoTablaBD.RegistroAmbitoCompetencial, TipoTablaBD.UnidadPoblacional, RelationType.Left, ArgumentsUnidadPoblacional);
            RelationList.Add(unidadPoblacional);

            // Registro Ambito Competencial - Municipio
            List<Condition> ArgumentsMunicipio = new List<Condition>();
            // IdMunicipio is matched to Municipio.Id, the table the Municipio name Field selects
            // from.
            ArgumentsMunicipio.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.RegistroAmbitoCompetencial, "IdMunicipio"), string.Format("{0}.{1}", TipoTablaBD.Municipio, "Id")));
            Relation municipio = new Relation(TipoTablaBD.RegistroAmbitoCompetencial, TipoTablaBD.Municipio, RelationType.Left, ArgumentsMunicipio);
            RelationList.Add(municipio);

            // Registro Ambito Competencial - Registro
            List<Condition> ArgumentsRegistro = new List<Condition>();
            // This third relation brings in Registro, which both the composed Registro name and
            // NumeroRegistro read from. Being Left, it keeps rows whose IdRegistro has no Registro
            // match, and those two Fields come back null.
            ArgumentsRegistro.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.RegistroAmbitoCompetencial, "IdRegistro"), string.Format("{0}.{1}", TipoTablaBD.Registro, "Id")));
            Relation registro = new Relation(TipoTablaBD.RegistroAmbitoCompetencial, TipoTablaBD.Registro, RelationType.Left, ArgumentsRegistro);
            RelationList.Add(registro);
        }
        #endregion

        #region Propiedades

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [RequiredFieldValidator]
        [DataMember]
        public Field IdRegistro
        {
            get { return _IdRegistro; }
            set { _IdRegistro = value; }
        }
        /// <summary>
        /// IdMunicipio is required, while IdUnidadPoblacional, below, has no
        /// RequiredFieldValidator.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        public Field IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }
        [DataMember]
        public Field IdUnidadPoblacional
        {
            get { return _IdUnidadPoblacional; }
            set { _IdUnidadPoblacional = value; }
        }
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember]
        public Field UnidadPoblacional
        {
            get { return _UnidadPoblacional; }
            set { _UnidadPoblacional = value; }
        }
        [DataMember]
        public Field Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }
        [DataMember]
        public Field NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }
        #endregion

    }
}
