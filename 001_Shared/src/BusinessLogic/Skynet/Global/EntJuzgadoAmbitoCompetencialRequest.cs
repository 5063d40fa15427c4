/*
 * Describes a model over the JuzgadoAmbitoCompetencial table, which ties a Juzgado to a Municipio
 * and, optionally, a UnidadPoblacional. Each property exposes a Field built from a column or SQL
 * expression, a DbType, its table and a display label. Two of these Fields select names from other
 * tables. The constructor turns Auditar on and adds left relations to UnidadPoblacional and
 * Municipio, the tables those two name Fields read from. Validation attributes mark IdJuzgado and
 * IdMunicipio as required.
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
    public class EntJuzgadoAmbitoCompetencialRequest : GenericModel
    {
        #region Variables

        Field _Id = new Field("JuzgadoAmbitoCompetencial.Id", DbType.Int32, TipoTablaBD.JuzgadoAmbitoCompetencial, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Each foreign-key Field ends with the TipoBusqueda value for the table it refers to; here
        /// that is SkyNetJuzgado, followed below by SkyNetMunicipio and SkyNetUnidadPoblacional.
        /// </summary>
        Field _IdJuzgado = new Field("JuzgadoAmbitoCompetencial.IdJuzgado", DbType.Int32, TipoTablaBD.JuzgadoAmbitoCompetencial, "Juzgado", false, false, false, true, null, TipoBusqueda.SkyNetJuzgado);
        Field _IdMunicipio = new Field("JuzgadoAmbitoCompetencial.IdMunicipio", DbType.Int32, TipoTablaBD.JuzgadoAmbitoCompetencial, "Municipio", false, false, false, true, null, TipoBusqueda.SkyNetMunicipio);
        Field _IdUnidadPoblacional = new Field("JuzgadoAmbitoCompetencial.IdUnidadPoblacional", DbType.Int32, TipoTablaBD.JuzgadoAmbitoCompetencial, "Unidad Poblacional", false, false, false, true, null, TipoBusqueda.SkyNetUnidadPoblacional);
        Field _FechaBaja = new Field("JuzgadoAmbitoCompetencial.FechaBaja", DbType.DateTime, TipoTablaBD.JuzgadoAmbitoCompetencial, "Fecha Baja", false, false, false, true, false, false);

        /// <summary>
        /// These two Fields select aliased names ("AS Municipio", "AS UnidadPoblacional") from
        /// tables other than JuzgadoAmbitoCompetencial. The constructor adds the relations that
        /// link those tables to the main one.
        /// </summary>
        Field _Municipio = new Field("Municipio.Nombre AS Municipio", DbType.String, TipoTablaBD.Municipio, "Nombre Municipio", false, false, false, false, false, false);
        Field _UnidadPoblacional = new Field("UnidadPoblacional.Nombre AS UnidadPoblacional", DbType.String, TipoTablaBD.UnidadPoblacional, "Nombre Unidad Poblacional", false, false, false, false, false, false);

        #endregion

        #region Constructor
        public EntJuzgadoAmbitoCompetencialRequest()
        {
            HasFiles = false;
            Auditar = true;

            // Auditar is set on the model itself and, among the Fields, only on FechaBaja in this
            // constructor.
            FechaBaja.Auditar = true;

            // Juzgado Ambito Competencial - UnidadPoblacional
            List<Condition> ArgumentsUnidadPoblacional = new List<Condition>();
            // The condition pairs JuzgadoAmbitoCompetencial.IdUnidadPoblacional with
            // UnidadPoblacional.Id. Because the relation is Left, a row whose IdUnidadPoblacional
            // is empty or matches nothing is still returned, with a null UnidadPoblacional name.
            ArgumentsUnidadPoblacional.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.JuzgadoAmbitoCompetencial, "IdUnidadPoblacional"), string.Format("{0}.{1}", TipoTablaBD.UnidadPoblacional, "Id")));
            Relation unidadPoblacional = new Relation(TipoTablaBD.JuzgadoAmbitoCompetencial, TipoTablaBD.UnidadPoblacional, RelationType.Left, ArgumentsUnidadPoblacional);
            RelationList.Add(unidadPoblacional);

            // Juzgado Ambito Competencial - Municipio
            List<Condition> ArgumentsMunicipio = new List<Condition>();
            // Same pattern for Municipio: IdMunicipio is matched to Municipio.Id, which is the
            // source table of the Municipio name Field.
            ArgumentsMunicipio.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.JuzgadoAmbitoCompetencial, "IdMunicipio"), string.Format("{0}.{1}", TipoTablaBD.Municipio, "Id")));
            Relation municipio = new Relation(TipoTablaBD.JuzgadoAmbitoCompetencial, TipoTablaBD.Municipio, RelationType.Left, ArgumentsMunicipio);
            RelationList.Add(municipio);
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
        public Field IdJuzgado
        {
            get { return _IdJuzgado; }
            set { _IdJuzgado = value; }
        }
        /// <summary>
        /// IdMunicipio is required. IdUnidadPoblacional, below, has no RequiredFieldValidator, so
        /// it may stay empty.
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
        #endregion
    }
}
