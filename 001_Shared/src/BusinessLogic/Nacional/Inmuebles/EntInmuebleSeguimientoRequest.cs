/*
 * Describes inmueble follow-up queries as Generic.ModeledBusiness Fields, each naming a column,
 * DbType, table and label. Validator attributes declare required, numeric, date and length checks.
 * The constructor adds a single inner relation from DGTINMSEG to INTEMPLEA on the user code, and
 * that relation is the source of the columns behind Usuario. EntInmuebleSeguimientoModel receives
 * the same columns as plain values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.Validation;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles 
{
    [Serializable]
    [DataContract]
    public class EntInmuebleSeguimientoRequest : Generic.ModeledBusiness.GenericModel
    {
        
        /// <summary>
        /// The only field here with its first three boolean flags true; the other fields that pass
        /// flags set those three to false.
        /// </summary>
        private Generic.ModeledBusiness.Field _Codigo = new Generic.ModeledBusiness.Field("INSCODIGO", DbType.Int32, TipoTablaBD.DGTINMSEG, "Código", true, true, true, true, false);
        /// <summary>
        /// INSCODIGO DGTINMSEG-->Int32
        /// </summary>
        [DataMember()]
        public Generic.ModeledBusiness.Field Codigo
        {
          get { return _Codigo; }
          set { _Codigo = value; }
        }
        /// <summary>
        /// Required and numeric. Like every field here that carries RequiredFieldValidator, its
        /// fourth flag is true.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoInmueble = new Generic.ModeledBusiness.Field("INSCODINM", DbType.Int32, TipoTablaBD.DGTINMSEG, "Código Inmueble", false, false, false, true, false);
        /// <summary>
        /// INSCODINM DGTINMSEG-->Int32
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember()]
        [IsNumericValidator()]
        public Generic.ModeledBusiness.Field CodigoInmueble 
        {
            get { return _CodigoInmueble; }
            set { _CodigoInmueble = value; }
        }
        private Generic.ModeledBusiness.Field _Descripcion = new Generic.ModeledBusiness.Field("INSDESCRI", DbType.String, TipoTablaBD.DGTINMSEG, "Descripción", false, false, false, true, false);
        /// <summary>
        /// INSDESCRI DGTINMSEG-->String
        /// </summary>
        [DataMember()]
        [StringLengthValidator(5000)]
        [RequiredFieldValidator()]
        public Generic.ModeledBusiness.Field Descripcion 
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        /// <summary>
        /// Neither required nor flagged in its fourth position, unlike CodigoInmueble and Fecha.
        /// </summary>
        private Generic.ModeledBusiness.Field _TipoVisibilidad = new Generic.ModeledBusiness.Field("INSTIPVIS", DbType.Int32, TipoTablaBD.DGTINMSEG, "Tipo Visibilidad", false, false, false, false, false);
        /// <summary>
        /// INSTIPVIS DGTINMSEG-->Int32
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Generic.ModeledBusiness.Field TipoVisibilidad 
        {
            get { return _TipoVisibilidad; }
            set { _TipoVisibilidad = value; }
        }
        /// <summary>
        /// Required and date-checked; the model defaults it to DateTime.MinValue.
        /// </summary>
        private Generic.ModeledBusiness.Field _Fecha = new Generic.ModeledBusiness.Field("INS_FECHA", DbType.DateTime, TipoTablaBD.DGTINMSEG, "Fecha", false, false, false, true, false);
        /// <summary>
        /// INS_FECHA DGTINMSEG-->DateTime
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        public Generic.ModeledBusiness.Field Fecha
        {
            get { return _Fecha; }
          set { _Fecha = value; }
        }
        /// <summary>
        /// Required, and the DGTINMSEG side of the only relation in the constructor, so Usuario
        /// depends on this value matching an INTEMPLEA row.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoUsuario = new Generic.ModeledBusiness.Field("INSCODUSU", DbType.Int32, TipoTablaBD.DGTINMSEG, "Código Usuario", false, false, false, true, false);
        /// <summary>
        /// INSCODUSU DGTINMSEG-->Int32
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]

        public Generic.ModeledBusiness.Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// The column text is an expression rather than a name. String.Format yields EMLNOMBRE + '
        /// ' + EMLAPELLI AS EMLNOMAPE, which joins the two columns with a space between them under
        /// the alias that the model's Usuario reads.
        /// </summary>
        private Generic.ModeledBusiness.Field _Usuario = new Generic.ModeledBusiness.Field(String.Format("{0} + ' ' + {1}", "EMLNOMBRE", "EMLAPELLI AS EMLNOMAPE"), DbType.String, TipoTablaBD.INTEMPLEA, "Usuario");
        /// <summary>
        /// INTEMPLEA-->String
        /// </summary>
        [DataMember()]
        [StringLengthValidator(101)]
       
        public Generic.ModeledBusiness.Field Usuario
        {
        
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        /// <summary>
        /// Declared Int16 with a numeric check; the model stores it as int.
        /// </summary>
        private Generic.ModeledBusiness.Field _EsIncidencia = new Generic.ModeledBusiness.Field("INSESINCI", DbType.Int16, TipoTablaBD.DGTINMSEG, "Es Incidencia", false, false, false, false, false);
        /// <summary>
        /// INSESINCI DGTINMSEG-->Int16
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Generic.ModeledBusiness.Field EsIncidencia
        {
            get { return _EsIncidencia; }
            set { _EsIncidencia = value; }
        }

        /// <summary>
        /// Adds the one inner relation this query has; without it the INTEMPLEA columns in Usuario
        /// have no table to come from.
        /// </summary>
        public EntInmuebleSeguimientoRequest()
        {

            List<Condition> lCondition = new List<Condition>();
            // Relates INSCODUSU to EMLCODUSU, each side written as table.column.
            lCondition.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMSEG, "INSCODUSU"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODUSU")));
            Relation r7 = new Relation(TipoTablaBD.DGTINMSEG, TipoTablaBD.INTEMPLEA, Generic.ModeledBusiness.RelationType.inner, lCondition);
            this.RelationList.Add(r7);

        }
    }
}
