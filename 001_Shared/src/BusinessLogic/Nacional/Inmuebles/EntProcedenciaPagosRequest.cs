/*
 * Describes one row of table DGTINMPSU as a GenericModel. Each private Field gives a column name,
 * a DbType, a table, a label and a set of flags. The public properties expose those Fields to the
 * data contract and carry the validation attributes. The constructor adds left joins from
 * DGTINMPSU to INTEMPRES, DGTPROCED, DGTINMGSP, DGTINMSER and an aliased DGTCODIFI. Through these
 * joins the descriptive fields Empresa, Procedencia, Servicio and TipoPago are read next to the
 * PSU codes they describe.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Generic;
using Generic.ModeledBusiness;
using Shared.Tipos.Inmuebles;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Only the properties marked DataMember take part in data contract serialization, and all of
    /// them are Field objects rather than plain values.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntProcedenciaPagosRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field whose first four boolean arguments are all true. Every other
        /// PSU column passes false for the first three, so follow that pattern when adding a
        /// column.
        /// </summary>
        private Field _Codigo = new Field("PSUCODIGO", DbType.Int32, TipoTablaBD.DGTINMPSU, "Código", true, true, true, true, false);
        /// <summary>
        /// The fourth flag is true from Delegacion down to CuentaContablePago and false for every
        /// PSU column declared after it.
        /// </summary>
        private Field _Delegacion = new Field("PSUDELEGA", DbType.String, TipoTablaBD.DGTINMPSU, "Delegación", false, false, false, true);
        /// <summary>
        /// Columns that hold a code pointing into another table also pass null and then a
        /// TipoBusqueda value: Empresa, Procedencia, GrupoServicioProcedencia, or OrganismoPagos
        /// for PSUCODORG. CodigoTipoPago, the account columns and the flag columns pass neither.
        /// </summary>
        private Field _CodigoEmpresa = new Field("PSUCODEMP", DbType.Int32, TipoTablaBD.DGTINMPSU, "Código Empresa", false, false, false, true, null, Tipos.TipoBusqueda.Empresa);
        private Field _CodigoProcedencia = new Field("PSUCODPRO", DbType.Int32, TipoTablaBD.DGTINMPSU, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        private Field _CodigoServicioProcedencia = new Field("PSUCODGSP", DbType.Int32, TipoTablaBD.DGTINMPSU, "Código Servicio Procedencia", false, false, false, true, null, Tipos.TipoBusqueda.GrupoServicioProcedencia);
        private Field _CodigoTipoPago = new Field("PSUCODTIP", DbType.String, TipoTablaBD.DGTINMPSU, "Código Tipo Pago", false, false, false, true);
        private Field _CuentaContablePago = new Field("PSUCTABAN", DbType.String, TipoTablaBD.DGTINMPSU, "Cuenta Bancaria", false, false, false, true);
        /// <summary>
        /// The flag columns use Int16 or Int32 as declared here, and their properties check them
        /// only with IsNumericValidator. They pass no lookup arguments.
        /// </summary>
        private Field _VolcadoDesglosado = new Field("PSUDESGLO", DbType.Int16, TipoTablaBD.DGTINMPSU, "Volcado desglosado", false, false, false, false);
        private Field _CuentaContableCobro = new Field("PSUCTABAC", DbType.String, TipoTablaBD.DGTINMPSU, "Cuenta Bancaria Cobro", false, false, false, false);
        private Field _GenerarNorma19 = new Field("PSUGENN19", DbType.Int16, TipoTablaBD.DGTINMPSU, "Generar Norma 19 Cobro", false, false, false, false);
        private Field _GenerarNorma34Pago = new Field("PSUGENN34", DbType.Int16, TipoTablaBD.DGTINMPSU, "Generar Norma 34 Pago", false, false, false, false);
        private Field _GenerarNorma34Traspaso = new Field("PSUGEN34T", DbType.Int32, TipoTablaBD.DGTINMPSU, "Generar Norma 34 Traspaso", false, false, false, false);
        private Field _CuentaContableTraspaso = new Field("PSUCTATRA", DbType.String, TipoTablaBD.DGTINMPSU, "Cuenta Traspaso", false, false, false, false);
        private Field _GenerarTraspaso = new Field("PSUGENTRA", DbType.Int32, TipoTablaBD.DGTINMPSU, "Generar Traspaso", false, false, false, false);
        private Field _GenerarSolicitudFirmaPago = new Field("PSUSOLPAG", DbType.Int32, TipoTablaBD.DGTINMPSU, "Generar Solicitud Firma Pago", false, false, false, false);
        private Field _GenerarSolicitudFirmaCobro = new Field("PSUSOLCOB", DbType.Int32, TipoTablaBD.DGTINMPSU, "Generar Solicitud Firma Cobro", false, false, false, false);
        private Field _GenerarSolicitudFirmaTraspaso = new Field("PSUSOLTRA", DbType.Int32, TipoTablaBD.DGTINMPSU, "Generar Solicitud Firma Traspaso", false, false, false, false);
        private Field _CodigoOrganismo = new Field("PSUCODORG", DbType.Int32, TipoTablaBD.DGTINMPSU, "Codigo Organismo", false, false, false, false, null, TipoBusqueda.OrganismoPagos);
        private Field _CuentaDestino = new Field("PSUCTADES", DbType.String, TipoTablaBD.DGTINMPSU, "Cuenta Destino", false, false, false, false);
        private Field _TipoOrganismo = new Field("PSUTIPORG", DbType.Int32, TipoTablaBD.DGTINMPSU, "Tipo Organismo", false, false, false, false);
        private Field _NoAgruparPagos = new Field("PSUNOAGPA", DbType.Int16, TipoTablaBD.DGTINMPSU, "No Agrupar Pagos", false, false, false, false);
        private Field _NoCrearCobros = new Field("PSUNOCOBR", DbType.Int16, TipoTablaBD.DGTINMPSU, "No Crear Cobros", false, false, false, false);
        /// <summary>
        /// FormaPago passes typeof(TipoFormaPagoSuplido) in the slot where the lookup columns pass
        /// null, and null where they pass a TipoBusqueda.
        /// </summary>
        private Field _FormaPago = new Field("PSUFORPAG", DbType.Int32, TipoTablaBD.DGTINMPSU, "Forma Pago", false, false, false, false, typeof(TipoFormaPagoSuplido), null);

        /// <summary>
        /// The Fields from here down read columns of joined tables, not DGTINMPSU. They get values
        /// only through the relations added in the constructor. Because every join is a left join,
        /// a PSU row with no match still comes back, and these fields are empty.
        /// </summary>
        private Field _Empresa = new Field("EMPNOMBRE", DbType.String, TipoTablaBD.INTEMPRES, "Empresa", false, false, false, false);
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false);
        private Field _Servicio = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Servicio", false, false, false, false);
        /// <summary>
        /// Both the column expression and the table string refer to DGTCODIFI under the alias
        /// TIPOPAGO, and the selected column is renamed TIPPAGNOM. The codifier relation in the
        /// constructor uses the same alias, so all of these must change together.
        /// </summary>
        private Field _TipoPago = new Field("TIPOPAGO.CODDES_01 AS TIPPAGNOM", DbType.String, String.Format(" {0} TIPOPAGO ", TipoTablaBD.DGTCODIFI), "Tipo Pago", false, false, false, false);
        private Field _Organismo = new Field("ORGNOMBRE", DbType.String,"", "Organismo", false, false, false, false);

        /// <summary>
        /// Fills the inherited RelationList once per instance, in order. Each relation names its
        /// source table, its target table, the join type and a list of column-equality conditions.
        /// </summary>
        public EntProcedenciaPagosRequest()
        {
            // A fresh condition list is created before each relation, so every join is built from
            // its own conditions only.
            List<Condition> conditionlist = new List<Condition>();
            // Joins on DGTINMPSU.PSUCODEMP = INTEMPRES.EMPCODIGO, which is where the Empresa field
            // reads EMPNOMBRE from.
            conditionlist.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMPSU, "PSUCODEMP"), String.Format("{0}.{1}", TipoTablaBD.INTEMPRES, "EMPCODIGO")));
            Relation R = new Relation(TipoTablaBD.DGTINMPSU, TipoTablaBD.INTEMPRES, RelationType.LeftJoin, conditionlist);
            RelationList.Add(R);

            conditionlist = new List<Condition>();
            // Joins on PSUCODPRO = DGTPROCED.PROCODIGO, which supplies PRONOMBRE for Procedencia.
            conditionlist.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMPSU, "PSUCODPRO"), String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            R = new Relation(TipoTablaBD.DGTINMPSU, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, conditionlist);
            RelationList.Add(R);

            conditionlist = new List<Condition>();
            // Joins on PSUCODGSP = DGTINMGSP.GSPCODIGO. No Field reads from DGTINMGSP; it only
            // serves as the bridge to DGTINMSER in the next relation.
            conditionlist.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMPSU, "PSUCODGSP"), String.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODIGO")));
            R = new Relation(TipoTablaBD.DGTINMPSU, TipoTablaBD.DGTINMGSP, RelationType.LeftJoin, conditionlist);
            RelationList.Add(R);

            conditionlist = new List<Condition>();

            // DGTINMSER is not joined to DGTINMPSU directly. Its condition uses
            // DGTINMGSP.GSPCODSER, so it relies on the DGTINMGSP relation added just before it.
            conditionlist.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODSER"), String.Format("{0}.{1}", TipoTablaBD.DGTINMSER, "SERCODIGO")));
            R = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMSER, RelationType.LeftJoin, conditionlist);
            RelationList.Add(R);

            conditionlist = new List<Condition>();
            // The codifier join needs two conditions. The code must equal PSUCODTIP, and the
            // family column CODCODFAM must equal TipoFamiliaCodificador.TipoPago. Without the
            // family condition, a code that also exists in another family could match several rows
            // for a single PSU row.
            conditionlist.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMPSU, "PSUCODTIP"), "TIPOPAGO.CODCODIGO"));
            conditionlist.Add(new Condition(TipoFamiliaCodificador.TipoPago, "TIPOPAGO.CODCODFAM"));
            // The target is the aliased table string, built with the same format as the table
            // string of _TipoPago.
            R = new Relation(TipoTablaBD.DGTINMPSU, String.Format(" {0} TIPOPAGO ", TipoTablaBD.DGTCODIFI), RelationType.LeftJoin, conditionlist);
            RelationList.Add(R);
        } 

        /// <summary>
        /// Codigo has no validator attributes, unlike the required code columns below.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Delegacion is required and is limited to 3 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(3)]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// The three code properties that follow are required and must be numeric. They match the
        /// Int32 columns that join to INTEMPRES, DGTPROCED and DGTINMGSP.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoServicioProcedencia
        {
            get { return _CodigoServicioProcedencia; }
            set { _CodigoServicioProcedencia = value; }
        }

        /// <summary>
        /// CodigoTipoPago is required and limited to 4 characters. It is the value compared with
        /// TIPOPAGO.CODCODIGO in the codifier join.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(4)]
        public Field CodigoTipoPago
        {
            get { return _CodigoTipoPago; }
            set { _CodigoTipoPago = value; }
        }

 
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field VolcadoDesglosado
        {
            get { return _VolcadoDesglosado; }
            set { _VolcadoDesglosado = value; }
        }

        /// <summary>
        /// Empresa, Procedencia, Servicio and TipoPago carry no validators; their values come from
        /// the joined tables.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public Field Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        /// <summary>
        /// FormaPago is required and numeric. Its Field passes false as the fourth flag, unlike the
        /// other required columns.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field FormaPago
        {
            get { return _FormaPago; }
            set { _FormaPago = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public Field TipoPago
        {
            get { return _TipoPago; }
            set { _TipoPago = value; }
        }

        /// <summary>
        /// Each Generar property is checked only for being numeric, so an empty value is not
        /// rejected by these attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field GenerarNorma19
        {
            get { return _GenerarNorma19; }
            set { _GenerarNorma19 = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field GenerarNorma34Pago
        {
            get { return _GenerarNorma34Pago; }
            set { _GenerarNorma34Pago = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field GenerarNorma34Traspaso
        {
            get { return _GenerarNorma34Traspaso; }
            set { _GenerarNorma34Traspaso = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field GenerarTraspaso
        {
            get { return _GenerarTraspaso; }
            set { _GenerarTraspaso = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field GenerarSolicitudFirmaPago
        {
            get { return _GenerarSolicitudFirmaPago; }
            set { _GenerarSolicitudFirmaPago = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field GenerarSolicitudFirmaCobro
        {
            get { return _GenerarSolicitudFirmaCobro; }
            set { _GenerarSolicitudFirmaCobro = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field GenerarSolicitudFirmaTraspaso
        {
            get { return _GenerarSolicitudFirmaTraspaso; }
            set { _GenerarSolicitudFirmaTraspaso = value; }
        }

        /// <summary>
        /// CodigoOrganismo is numeric only and is the column that carries the OrganismoPagos
        /// lookup.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field CodigoOrganismo
        {
            get { return _CodigoOrganismo; }
            set { _CodigoOrganismo = value; }
        }

        /// <summary>
        /// Organismo is limited to 100 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(100)]
        public Field Organismo
        {
            get { return _Organismo; }
            set { _Organismo = value; }
        }

        /// <summary>
        /// CuentaDestino is limited to 30 characters and is optional.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(30)]
        public Field CuentaDestino
        {
            get { return _CuentaDestino; }
            set { _CuentaDestino = value; }
        }

        /// <summary>
        /// TipoOrganismo is numeric only and is optional.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field TipoOrganismo
        {
            get { return _TipoOrganismo; }
            set { _TipoOrganismo = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field NoAgruparPagos
        {
            get { return _NoAgruparPagos; }
            set { _NoAgruparPagos = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field NoCrearCobros
        {
            get { return _NoCrearCobros; }
            set { _NoCrearCobros = value; }
        }

        /// <summary>
        /// CuentaContablePago is the only account property that is required. It is limited to 30
        /// characters.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(30)]
        [RequiredFieldValidator]
        public Field CuentaContablePago
        {
            get { return _CuentaContablePago; }
            set { _CuentaContablePago = value; }
        }

        /// <summary>
        /// CuentaContableCobro has the same 30-character limit but is optional.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(30)]
        public Field CuentaContableCobro
        {
            get { return _CuentaContableCobro; }
            set { _CuentaContableCobro = value; }
        }

        /// <summary>
        /// CuentaContableTraspaso is limited to 10 characters, not the 30 allowed for the other
        /// accounts.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(10)]
        public Field CuentaContableTraspaso
        {
            get { return _CuentaContableTraspaso; }
            set { _CuentaContableTraspaso = value; }
        }


    
    }
}
